using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 会员积分明细
    /// </summary>
    public class TraingRecordModel
    {
        public int TraingRecordId { get; set; }
        /// <summary>
        /// 会员编号
        /// </summary>
        public int? MemberNumber { get; set; }
        public string HotelOrderNo { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int? RecordType { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int? Integral { get; set; }
        public DateTime? TradeTime { get; set; }
        public string TradeContent { get; set; }
    }
}
