using System;
using System.Collections.Generic;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店订单
    /// </summary>
    public class HotelOrderModel
    {
        public int HotelOrderId { get; set; }
        /// <summary>
        /// 酒店订单编号
        /// </summary>
        public string HotelOrderNo { get; set; }
        /// <summary>
        /// 所属总单编号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 客户类型
        /// </summary>
        public string CustomerType { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public Guid? Founder { get; set; }
        public DateTime? CreationTime { get; set; }
        /// <summary>
        /// 应收
        /// </summary>
        public decimal? TotalReceivable { get; set; }
        /// <summary>
        /// 应付
        /// </summary>
        public decimal? TotalDue { get; set; }
        /// <summary>
        /// 实收
        /// </summary>
        public decimal? RealIncome { get; set; }
        /// <summary>
        /// 实付
        /// </summary>
        public decimal? RealPay { get; set; }
        /// <summary>
        /// 内部备注
        /// </summary>
        public string InteriorRemark { get; set; }
        /// <summary>
        /// 外部备注
        /// </summary>
        public string ExteriorRemark { get; set; }
        /// <summary>
        /// 最早到店时间
        /// </summary>
        public string EarliestTime { get; set; }
        /// <summary>
        /// 最晚到店时间
        /// </summary>
        public string LatestTime { get; set; }
        /// <summary>
        /// 特殊要求
        /// </summary>
        public string SpecialRequest { get; set; }
        public string Linkman { get; set; }
        /// <summary>
        /// 付款方式
        /// </summary>
        public int PayMentType { get; set; }
        /// <summary>
        /// 会员账户
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public int HotelOrderState { get; set; }
        /// <summary>
        /// 是否锁定
        /// </summary>
        public int IsLocked { get; set; }
        /// <summary>
        /// 锁定人
        /// </summary>
        public string LockedBy { get; set; }
        /// <summary>
        /// 付款状态
        /// </summary>
        public int PayState { get; set; }
        /// <summary>
        /// 订单明细
        /// </summary>
        public IList<HotelOrderDetailModel> HotelOrderDetails { get; set; }
        /// <summary>
        /// 单条订单明细(按明细编号查询时)
        /// </summary>
        public HotelOrderDetailModel HotelOrderDetail { get; set; }
        /// <summary>
        /// 入住人
        /// </summary>
        public IList<HOrder_LinkManModel> CheckOne { get; set; }
        /// <summary>
        /// 总单
        /// </summary>
        public OrdersModel Orders { get; set; }
        /// <summary>
        /// 总单联系人
        /// </summary>
        public Mem_PassengerModel ContactMan { get; set; }
        /// <summary>
        /// 退款记录
        /// </summary>
        public ReturnRecordModel ReturnRecord { get; set; }
    }
}
