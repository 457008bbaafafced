using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店订单明细
    /// </summary>
    public class HotelOrderDetailModel
    {
        public int OrderDetailId { get; set; }
        /// <summary>
        /// 明细编号
        /// </summary>
        public string HotelOrderDetailNo { get; set; }
        /// <summary>
        /// 酒店订单编号
        /// </summary>
        public string HotelOrderNo { get; set; }
        public int HotelId { get; set; }
        public string HotelName { get; set; }
        public int? PaymentAdvanceID { get; set; }
        public int RoomID { get; set; }
        public string RoomName { get; set; }
        /// <summary>
        /// 入住日期
        /// </summary>
        public DateTime? MoveDate { get; set; }
        /// <summary>
        /// 离店日期
        /// </summary>
        public DateTime? LeaveDate { get; set; }
        /// <summary>
        /// 房间数
        /// </summary>
        public int? MoveCount { get; set; }
        /// <summary>
        /// 付款方式
        /// </summary>
        public int? PayWay { get; set; }
        /// <summary>
        /// 协议价
        /// </summary>
        public string CorporateRate { get; set; }
        /// <summary>
        /// 卖价
        /// </summary>
        public string SellingPrice { get; set; }
        /// <summary>
        /// 服务费
        /// </summary>
        public decimal? ServiceCharge { get; set; }
        /// <summary>
        /// 返佣
        /// </summary>
        public decimal? Rebate { get; set; }
        /// <summary>
        /// 利润
        /// </summary>
        public decimal? Profit { get; set; }
        public int BankAccountId { get; set; }
        /// <summary>
        /// 奖励
        /// </summary>
        public decimal? Award { get; set; }
        /// <summary>
        /// 罚金
        /// </summary>
        public decimal? PaymentFee { get; set; }
        /// <summary>
        /// 间夜数
        /// </summary>
        public int CheckNights { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal? TotalAccounts { get; set; }
        /// <summary>
        /// 已付
        /// </summary>
        public decimal? TotalPaid { get; set; }
        /// <summary>
        /// 应付
        /// </summary>
        public decimal? TotalPayable { get; set; }
        /// <summary>
        /// 已收
        /// </summary>
        public decimal? TotalPocket { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public int Supperid { get; set; }
        /// <summary>
        /// 明细类型(0预订,1退房/取消的冲账明细)
        /// </summary>
        public int OrderDetailType { get; set; }
    }
}
