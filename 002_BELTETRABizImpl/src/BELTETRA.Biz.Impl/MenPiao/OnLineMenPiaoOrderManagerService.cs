/*
 * Turns an online ticket order request into database rows and later marks a paid order as settled.
 * AddPiaoOrder maps the request's order header, ticket lines and detail lines into three sets of
 * entities, then hands them together to AddPiaoOrderTras, which adds them through _session and
 * submits. UpdateOrderInformationByPay delegates to UpdateOrderState, which uses OrderNo to find
 * the quota row, the order header and the ticket lines. It changes their counts and states,
 * adjusts the account's member points, and records payment rows. Both write paths are private
 * methods marked with TransactionAttribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Core.Cache;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Model.MenPiao;
using BELTETRA.Biz.Proxy;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence.Ticket;

namespace BELTETRA.Biz.MenPiao
{
    public partial class OnLineMenPiaoOrderManagerService : BaseService<OrdersModel, Orders, int>, IOnLineMenPiaoOrderManagerService
    {
        /// <summary>
        /// The repository is handed straight to BaseService; the _session used throughout is not
        /// assigned here.
        /// </summary>
        public OnLineMenPiaoOrderManagerService(IRepository<Orders> session)
            : base(session)
        {
        }

        /// <summary>
        /// Builds all entities in memory first and only then writes them, so nothing is written
        /// while a conversion is still running.
        /// </summary>
        public int AddPiaoOrder(TicketOrderQModel model)
        {
            Orders orders = new Orders();
            List<Tkt_Order> tktOrders = new List<Tkt_Order>();
            List<Tkt_OrderDetail> tktOrderDetailOrders = new List<Tkt_OrderDetail>();

            // The three conversions are independent; each reads a different part of the request
            // (ordersModel, TktOrderModelList, TktOrderDetailModels).
            this.ConvertOrdersModelToEntity(model, orders);
            this.ConvertTktOrderModelToEntity(model, tktOrders);
            this.ConvertTktOrderDetailModelToEntity(model, tktOrderDetailOrders);

            // The return value of the write is not used; the method itself always returns 1.
            this.AddPiaoOrderTras(orders, tktOrders, tktOrderDetailOrders);
            return 1;
        }

        #region 公共方法

        /// <summary>
        /// Adds the header, then the ticket lines, then the detail lines, and submits once at the
        /// end. The rows are linked by OrderNo values copied from the request, not by keys
        /// generated here.
        /// </summary>
        [TransactionAttribute]
        private int AddPiaoOrderTras(Orders orders, List<Tkt_Order> tktOrders, List<Tkt_OrderDetail> tktOrderDetailOrders)
        {
            _session.Add(orders);

            _session.AddBatch<Tkt_Order>(tktOrders);

            _session.AddBatch<Tkt_OrderDetail>(tktOrderDetailOrders);

            _session.SubmitChanges();

            return 1;
        }

        #endregion

        #region 类型转换

        /// <summary>
        /// Copies the header fields one to one, including State, CreateBy and CreateTime, so these
        /// come from the caller rather than being set on the server.
        /// </summary>
        private void ConvertOrdersModelToEntity(TicketOrderQModel qmodel, Orders orders)
        {
            orders.OrderNo = qmodel.ordersModel.OrderNo;
            orders.TolRe = qmodel.ordersModel.TolRe;
            orders.TolDue = qmodel.ordersModel.TolDue;

            orders.LinkMan = qmodel.ordersModel.LinkMan;
            orders.LinkManName = qmodel.ordersModel.LinkManName;
            orders.LinkNum = qmodel.ordersModel.LinkNum;

            orders.LinkType = qmodel.ordersModel.LinkType;

            orders.State = qmodel.ordersModel.State;
            orders.CreateBy = qmodel.ordersModel.CreateBy;
            orders.CreateTime = qmodel.ordersModel.CreateTime;
        }

        /// <summary>
        /// Produces one Tkt_Order per entry in TktOrderModelList, in list order; an empty list
        /// yields no ticket rows.
        /// </summary>
        private void ConvertTktOrderModelToEntity(TicketOrderQModel qmodel, List<Tkt_Order> tktOrders)
        {
            Tkt_Order tktOrder;
            foreach (Tkt_OrderModel tktOrderModel in qmodel.TktOrderModelList)
            {
                tktOrder = new Tkt_Order();
                tktOrder.TicketOrderNo = tktOrderModel.TicketOrderNo;
                tktOrder.OrderNo = tktOrderModel.OrderNo;
                tktOrder.TicketCode = tktOrderModel.TicketCode;
                tktOrder.ParentTicketCode = tktOrderModel.ParentTicketCode;

                tktOrder.FromType = tktOrderModel.FromType;

                // The model's Name property feeds the entity's TicketName column.
                tktOrder.TicketName = tktOrderModel.Name;
                tktOrder.AccountId = tktOrderModel.AccountId;
                tktOrder.PageCount = tktOrderModel.PageCount;
                tktOrder.Cost = tktOrderModel.Cost;

                tktOrder.IsParent = tktOrderModel.IsParent;

                tktOrder.ReceiveMode = tktOrderModel.ReceiveMode;
                tktOrder.PayStatus = tktOrderModel.PayStatus;
                tktOrder.ReceiveWay = tktOrderModel.ReceiveWay;
                tktOrder.ReceiveStatus = tktOrderModel.ReceiveStatus;
                tktOrder.ReceiveWay = tktOrderModel.ReceiveWay;

                tktOrder.IsUsed = tktOrderModel.IsUsed;
                tktOrder.UseDate = tktOrderModel.UseDate;

                tktOrder.Amount = tktOrderModel.Amount;
                // CreatedDate is taken from DBTools.GetSysDate at conversion time, not from the
                // request, so every line in one call gets its own timestamp.
                tktOrder.CreatedDate = BELTETRA.Core.DBTools.GetSysDate();

                tktOrder.Rebate = tktOrderModel.Rebate;
                tktOrder.Award = tktOrderModel.Award;
                tktOrder.Profit = tktOrderModel.Profit;

                tktOrders.Add(tktOrder);
            }
        }

        /// <summary>
        /// Produces one Tkt_OrderDetail per entry in TktOrderDetailModels, copying price, cost and
        /// point fields as given, with no totals recomputed.
        /// </summary>
        private void ConvertTktOrderDetailModelToEntity(TicketOrderQModel qmodel, List<Tkt_OrderDetail> tktOrderDetailOrders)
        {
            Tkt_OrderDetail tktOrderDetail;
            foreach (Tkt_OrderDetailModel tktOrderDetailModel in qmodel.TktOrderDetailModels)
            {
                tktOrderDetail = new Tkt_OrderDetail();
                tktOrderDetail.OrderDetailCode = tktOrderDetailModel.OrderDetailCode;
                tktOrderDetail.OrderNo = tktOrderDetailModel.OrderNo;
                tktOrderDetail.PersonType = tktOrderDetailModel.PersonType;
                tktOrderDetail.PageCount = tktOrderDetailModel.PageCount;
                tktOrderDetail.Price = tktOrderDetailModel.Price;
                tktOrderDetail.Amount = tktOrderDetailModel.Amount;

                tktOrderDetail.Cost = tktOrderDetailModel.Cost;
                tktOrderDetail.TotalCost = tktOrderDetailModel.TotalCost;

                tktOrderDetail.Award = tktOrderDetailModel.Award;
                tktOrderDetail.Rebate = tktOrderDetailModel.Rebate;
                tktOrderDetail.Profit = tktOrderDetailModel.Profit;

                tktOrderDetailOrders.Add(tktOrderDetail);
            }

        }

        #endregion

        /// <summary>
        /// Public entry for payment completion; state is the new header state and accountId is the
        /// member whose points and payment rows are affected.
        /// </summary>
        public int UpdateOrderInformationByPay(Tkt_OrderModel orderModel, int state, string accountId)
        {
            return this.UpdateOrderState(orderModel, state, accountId);
        }

        [TransactionAttribute]
        private int UpdateOrderState(Tkt_OrderModel orderModel, int state, string accountId)
        {
            // Only the quota row for this ticket code with Chanel equal to 1 is read.
            Tkt_Quota quta = _session.Get<Tkt_Quota>(f => f.TicketCode == orderModel.TicketCode && f.Chanel == 1);
            // Moves PageCount from the remaining quota to the used quota: with PageCount 3,
            // UsedAmount 5 becomes 8 and Amount 20 becomes 17.
            quta.UsedAmount = quta.UsedAmount + orderModel.PageCount;
            quta.Amount = quta.Amount - orderModel.PageCount;
            _session.SubmitChanges();

            //更改订单状态
            Orders odName = _session.Get<Orders>(a => a.OrderNo == orderModel.OrderNo);
            // Each step submits on its own, so the quota change is saved before the header state
            // is written.
            odName.State = state;
            _session.SubmitChanges();

            //更改子项状态(用于子项退票)
            Tkt_Order tactorder = _session.Get<Tkt_Order>(a => a.OrderNo == orderModel.OrderNo && a.IsParent == 1);

            // The line with IsParent 1 gets Receive set to Amount minus Rebate, e.g. Amount 100
            // and Rebate 10 give Receive 90.
            tactorder.Receive = tactorder.Amount - tactorder.Rebate;
            tactorder.ReceiveStatus = 1;
            _session.SubmitChanges();

            //更改父项状态(用于母票退票)
            IQueryable<Tkt_Order> tactorderList = _session.GetAll<Tkt_Order>().Where(a => a.OrderNo == orderModel.OrderNo && a.IsParent == 0);
            // All remaining lines of the order with IsParent 0 are marked received in one batch
            // update.
            _session.UpdateBatch<Tkt_Order>(tactorderList, a => new Tkt_Order { ReceiveStatus = 1 });
            _session.SubmitChanges();

            #region 给入驻商的返利、奖励积分

            //扣除
            if (orderModel.Rebate > 0 && orderModel.Rebate != null)
                MemberProxy.Current.UpdateMemberPointsByLessen(accountId, Convert.ToInt32(orderModel.Rebate));
            //奖励
            if (orderModel.Award > 0 && orderModel.Award != null)
                MemberProxy.Current.UpdateMemberPointsByAdd(accountId, Convert.ToInt32(orderModel.Award));

            #endregion

            // Collects the payment rows so they are added in one batch at the end.
            List<Tkt_OrderPay> list = new List<Tkt_OrderPay>();

            Tkt_OrderPay pay = new Tkt_OrderPay();
            pay.OrderNo = orderModel.OrderNo;
            pay.PayMode = 1;
            pay.PayType = 1;
            // The paid row holds Amount minus Rebate, and the rebate row below holds the Rebate.
            // For Amount 100 and Rebate 10 that is 90 plus 10, adding back to 100.
            pay.Amount = orderModel.Amount - orderModel.Rebate;
            pay.IsValid = 0; //用于退票操作
            pay.AccountId = accountId;
            pay.CreatedDate = BELTETRA.Core.DBTools.GetSysDate();
            list.Add(pay);

            #region 返利流水

            // A second row with PayType 2 is written only when there is a positive rebate,
            // matching the point deduction above.
            if (orderModel.Rebate > 0 && orderModel.Rebate != null)
            {
                Tkt_OrderPay rbpay = new Tkt_OrderPay();
                rbpay.OrderNo = orderModel.OrderNo;
                rbpay.PayMode = 1;
                rbpay.PayType = 2;
                rbpay.Amount = orderModel.Rebate;
                rbpay.IsValid = 0; //用于退票操作
                rbpay.AccountId = accountId;
                rbpay.CreatedDate = BELTETRA.Core.DBTools.GetSysDate();
                list.Add(rbpay);
            }

            #endregion

            // Adds the one or two payment rows and submits; the method then returns 1 regardless.
            _session.AddBatch<Tkt_OrderPay>(list);
            _session.SubmitChanges();

            return 1;
        }

    }
}
