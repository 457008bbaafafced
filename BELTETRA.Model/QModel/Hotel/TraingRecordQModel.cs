/*
 * Adds one MemberId to BaseQModel's members; it is nullable, so it can be left null.
 */
using System;

namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 会员积分明细查询
    /// </summary>
    public class TraingRecordQModel : BaseQModel
    {
        public int? MemberId { get; set; }
    }
}
