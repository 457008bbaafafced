using System;
using System.Collections.Generic;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 票类订单
    /// </summary>
    public class Tkt_OrderModel
    {
        public int ID { get; set; }
        public string TicketOrderNo { get; set; }
        public string OrderNo { get; set; }
        public string TicketCode { get; set; }
        public string ParentTicketCode { get; set; }
        /// <summary>
        /// 订单来源
        /// </summary>
        public int? FromType { get; set; }
        /// <summary>
        /// 门票名称
        /// </summary>
        public string Name { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// 张数
        /// </summary>
        public int? PageCount { get; set; }
        public decimal? Cost { get; set; }
        /// <summary>
        /// 1主项
        /// </summary>
        public int? IsParent { get; set; }
        /// <summary>
        /// 取票方式
        /// </summary>
        public int? ReceiveMode { get; set; }
        public int? PayStatus { get; set; }
        public int? ReceiveWay { get; set; }
        public int? ReceiveStatus { get; set; }
        /// <summary>
        /// 1已使用
        /// </summary>
        public int? IsUsed { get; set; }
        /// <summary>
        /// 游玩日期
        /// </summary>
        public DateTime? UseDate { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// 返利
        /// </summary>
        public decimal? Rebate { get; set; }
        /// <summary>
        /// 奖励
        /// </summary>
        public decimal? Award { get; set; }
        public decimal? Profit { get; set; }
        public string CreatedBy { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// 人数
        /// </summary>
        public int PersonNum { get; set; }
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
