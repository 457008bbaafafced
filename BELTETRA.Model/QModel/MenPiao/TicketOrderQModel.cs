/*
 * Mixes order filters with whole model objects. The filters cover account, name, order number,
 * states and two date ranges. The objects are a purchase quota, a ticket, the main order, a ticket
 * order, an order detail, and lists of ticket orders and details; all of them stay null until
 * assigned.
 */
using System.Collections.Generic;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.MenPiao;
using System;

namespace BELTETRA.QModel.MenPiao
{
    /// <summary>
    /// 门票订单查询
    /// </summary>
    public class TicketOrderQModel : BaseQModel
    {
        public string AccountId { get; set; }
        /// <summary>
        /// 门票名称
        /// </summary>
        public string Name { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// This nullable range is separate from the StartCreateDate to EndCreateDate pair below,
        /// and each bound can be left null on its own.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 订单状态(1与10为全部)
        /// </summary>
        public int? OrderState { get; set; }
        /// <summary>
        /// 分销采购额度
        /// </summary>
        public ApplyQuotaModel applyQuota { get; set; }
        /// <summary>
        /// 门票
        /// </summary>
        public DescriptionModel descriptionModel { get; set; }
        /// <summary>
        /// 主订单
        /// </summary>
        public OrdersModel ordersModel { get; set; }
        /// <summary>
        /// 票类订单
        /// </summary>
        public Tkt_OrderModel tkt_orderModel { get; set; }
        /// <summary>
        /// 订单明细
        /// </summary>
        public Tkt_OrderDetailModel tkt_orderDetailModel { get; set; }
        public List<Tkt_OrderModel> TktOrderModelList { get; set; }
        public List<Tkt_OrderDetailModel> TktOrderDetailModels { get; set; }
        public string LinkManName { get; set; }
        public string LinkNum { get; set; }
        public string ProductName { get; set; }
        public string TicketType { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public string State { get; set; }
        /// <summary>
        /// IsUsed is nullable, but ReceiveMode and FromType are plain ints, so those two read 0
        /// when they are never set.
        /// </summary>
        public int? IsUsed { get; set; }
        public int ReceiveMode { get; set; }
        public int FromType { get; set; }
        public DateTime? StartCreateDate { get; set; }
        public DateTime? EndCreateDate { get; set; }
    }
}
