using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 退款记录
    /// </summary>
    public class ReturnRecordModel
    {
        public int ReturnRecordId { get; set; }
        /// <summary>
        /// 酒店订单明细编号
        /// </summary>
        public string HotelOrderDetailNo { get; set; }
        /// <summary>
        /// 退款方式(0正常退订)
        /// </summary>
        public int PayMode { get; set; }
        /// <summary>
        /// 支付方式:1现金,2网络支付,3POS机
        /// </summary>
        public int? PayAccount { get; set; }
        public DateTime? OperatorTime { get; set; }
        public Guid OperatorMan { get; set; }
        /// <summary>
        /// 原支付金额
        /// </summary>
        public decimal? OriginalCharge { get; set; }
        /// <summary>
        /// 手续费
        /// </summary>
        public decimal? ServiceCharge { get; set; }
        /// <summary>
        /// 已用金额
        /// </summary>
        public decimal? UsedSum { get; set; }
        /// <summary>
        /// 成本
        /// </summary>
        public decimal? Cost { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal? ReturnSum { get; set; }
        /// <summary>
        /// 利润
        /// </summary>
        public decimal? Profit { get; set; }
    }
}
