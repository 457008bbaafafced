/*
 * Adds a hotel name, a nullable login id and a nullable state to BaseQModel's members.
 */
using System;

namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店查询条件
    /// </summary>
    public class HotelQModel : BaseQModel
    {
        public string HotelName { get; set; }
        public Guid? LoginId { get; set; }
        public int? State { get; set; }
    }
}
