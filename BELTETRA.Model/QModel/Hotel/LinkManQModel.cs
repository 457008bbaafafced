/*
 * Adds an account id to BaseQModel's members, held as a string rather than a number.
 */
using System;

namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 入住人查询
    /// </summary>
    public class LinkManQModel : BaseQModel
    {
        public string AccountId { get; set; }
    }
}
