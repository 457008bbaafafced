/*
 * Covers the distributor booking screens: a paged catalogue of listed tickets, a paged list of the
 * logged-in distributor's parent orders with their order headers, and a detail lookup by order
 * number that delegates to GetOrder. Filters are appended only for criteria that are given. Each
 * list is projected into its model inside the query before paging.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.MenPiao;
using BELTETRA.Model.System;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.MenPiao
{
    public partial class OrderService
    {
        /// <summary>
        /// 产品购买页面:上架的门票,可按名称、区域、门票类型查询
        /// </summary>
        public PagedList<DescriptionModel> GetPagedBookProduct(DescriptionQModel qModel)
        {
            // Only IsLow == 1 is required here. Unlike the purchase list in DescriptionService,
            // ticket status is not checked.
            var query = _session.GetAll<Tkt_Description>().Where(a => a.IsLow == 1);
            if (!qModel.Name.IsNullOrEmpty())
            {
                query = query.Where(a => a.Name.Contains(qModel.Name));
            }
            if (!qModel.AreaCode.IsNullOrEmpty())
            {
                query = query.Where(a => a.Area == qModel.AreaCode);
            }
            if (!qModel.TicketType.IsNullOrEmpty())
            {
                // TicketType is a string in the query model and is converted with ToInt.
                query = query.Where(a => a.TicketType == qModel.TicketType.ToInt());
            }
            // Newest ticket id first. IsSuit is included, and null prices become 0.
            return query.OrderByDescending(a => a.ID).Select(a => new DescriptionModel
            {
                ID = a.ID,
                TicketCode = a.TicketCode,
                Name = a.Name,
                Area = a.Area,
                TicketType = a.TicketType,
                SupplierId = a.SupplierId,
                SupplierName = a.SupplierName,
                IsSuit = a.IsSuit,
                StartPrice = a.StartPrice == null ? 0 : a.StartPrice.Value,
                MarketPrice = a.MarketPrice == null ? 0 : a.MarketPrice.Value
            }).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 登录的分销商代订的订单(主项),可按订单编号、订单状态查询
        /// </summary>
        public PagedList<Tkt_OrderModel> SearchPagedAgentOrders(TicketOrderQModel qModel)
        {
            // The distributor is identified by the current user's SrcCode, compared as a string
            // with AgentId. The cast requires the user to be an EmployeeModel.
            string agentId = ((EmployeeModel)GlobalContext.Current.UserInfo).SrcCode;
            // IsParent == 1 keeps only main-item rows, so sub-item rows of the same order are left
            // out.
            var query = _session.GetAll().Where(a => a.AgentId == agentId && a.IsParent == 1);
            if (!qModel.OrderNo.IsNullOrEmpty())
            {
                query = query.Where(a => a.OrderNo == qModel.OrderNo);
            }
            if (!qModel.State.IsNullOrEmpty())
            {
                // State filters on the related Orders header, not on the ticket order row.
                query = query.Where(a => a.Orders.State == Convertor.ToInt(qModel.State));
            }
            // Newest first. Contact, state and amount fields come from the Orders header into a
            // nested OrdersModel.
            return query.OrderByDescending(a => a.CreatedDate).Select(a => new Tkt_OrderModel
            {
                ID = a.ID,
                Name = a.TicketName,
                OrderNo = a.OrderNo,
                TicketOrderNo = a.TicketOrderNo,
                TicketCode = a.TicketCode,
                UseDate = a.UseDate,
                PageCount = a.PageCount,
                Amount = a.Amount,
                Cost = a.Cost,
                IsUsed = a.IsUsed,
                PayStatus = a.PayStatus,
                CreatedBy = a.CreatedBy,
                OrdersModel = new Model.Hotel.OrdersModel { LinkManName = a.Orders.LinkManName, LinkNum = a.Orders.LinkNum, State = a.Orders.State, TolDue = a.Orders.TolDue, TolRe = a.Orders.TolRe }
            }).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 根据订单编号得到订单的详细信息
        /// </summary>
        public Tkt_OrderModel GetOrderByOrderNo(string OrderNo)
        {
            // Wraps the order number in a query model so the shared GetOrder lookup can be reused.
            return GetOrder(new TicketOrderQModel { OrderNo = OrderNo });
        }
    }
}
