using System.Collections.Generic;
using BELTETRA.Model.Hotel;
using System;

namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 门票订单
    /// </summary>
    public class Tkt_OrderModel
    {
        public int ID { get; set; }
        /// <summary>
        /// 门票订单编号
        /// </summary>
        public string TicketOrderNo { get; set; }
        /// <summary>
        /// 总单编号
        /// </summary>
        public string OrderNo { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// 代理商
        /// </summary>
        public string AgentId { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public int? FromType { get; set; }
        /// <summary>
        /// 使用日期
        /// </summary>
        public DateTime? UseDate { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Amount { get; set; }
        /// <summary>
        /// 已收
        /// </summary>
        public decimal? Receive { get; set; }
        /// <summary>
        /// 收款状态
        /// </summary>
        public int? ReceiveStatus { get; set; }
        public string Description { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// 是否已使用
        /// </summary>
        public int? IsUsed { get; set; }
        /// <summary>
        /// 付款状态
        /// </summary>
        public int? PayStatus { get; set; }
        public decimal? Cost { get; set; }
        public decimal? ServiceFee { get; set; }
        public decimal? Award { get; set; }
        public decimal? Rebate { get; set; }
        public decimal? Profit { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedDate1 { get; set; }
        /// <summary>
        /// 门票编码
        /// </summary>
        public string TicketCode { get; set; }
        public string ParentTicketCode { get; set; }
        /// <summary>
        /// 人数
        /// </summary>
        public int? PersonNum { get; set; }
        /// <summary>
        /// 门票名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 张数
        /// </summary>
        public int? PageCount { get; set; }
        /// <summary>
        /// 1主项
        /// </summary>
        public int? IsParent { get; set; }
        /// <summary>
        /// 取票方式
        /// </summary>
        public int? ReceiveMode { get; set; }
        public int? ReceiveWay { get; set; }
        /// <summary>
        /// 主订单
        /// </summary>
        public OrdersModel OrdersModel { get; set; } = new OrdersModel();
        /// <summary>
        /// 门票
        /// </summary>
        public DescriptionModel ProductModel { get; set; }
        /// <summary>
        /// 订单明细
        /// </summary>
        public List<Tkt_OrderDetailModel> tktOrderDetailModels { get; set; } = new List<Tkt_OrderDetailModel>();
    }
}
