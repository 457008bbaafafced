/*
 * Adds the customer order search for ticket orders, projecting each main ticket item together with
 * contact and amount fields from its parent order.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.TicketOrders
{
    public partial class TicketOrderService
    {
        /// <summary>
        /// 客户单查询:按订单编号、订单状态(GetQuery的条件)查出客户所订的门票(主项),带总单的联系人与金额
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>订单列表</returns>
        public List<Tkt_OrderModel> SearchCustomerOrder(TicketOrderQModel qModel)
        {
            // GetQuery applies the caller's conditions; IsParent == 1 then keeps only main items,
            // newest ID first. The nested OrdersModel is filled from the joined Orders row.
            return GetQuery(qModel).Where(a => a.IsParent == 1).OrderByDescending(a => a.ID)
                .Select(b => new Tkt_OrderModel
                {
                    ID = b.ID,
                    TicketOrderNo = b.TicketOrderNo,
                    OrderNo = b.OrderNo,
                    TicketCode = b.TicketCode,
                    Name = b.TicketName,
                    PageCount = b.PageCount,
                    UseDate = b.UseDate,
                    IsUsed = b.IsUsed,
                    ReceiveMode = b.ReceiveMode,
                    FromType = b.FromType,
                    PayStatus = b.PayStatus,
                    ReceiveStatus = b.ReceiveStatus,
                    Amount = b.Amount,
                    OrdersModel = new OrdersModel
                    {
                        OrderNo = b.Orders.OrderNo,
                        LinkManName = b.Orders.LinkManName,
                        LinkNum = b.Orders.LinkNum,
                        State = b.Orders.State,
                        TolDue = b.Orders.TolDue,
                        TolRe = b.Orders.TolRe
                    }
                }).ToList();
        }
    }
}
