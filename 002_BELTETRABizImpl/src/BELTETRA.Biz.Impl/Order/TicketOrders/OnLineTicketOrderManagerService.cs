/*
 * Gives one entry point for ticket-order lookups by passing calls to three order services. The
 * constructor gets these services from the service locator. GetOrderInfoByOrderNo calls all three
 * with the same order number and returns the results together.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;
using CommonServiceLocator;

namespace BELTETRA.Biz.Order.TicketOrders
{
    public class OnLineTicketOrderManagerService : BaseService<Tkt_OrderModel, Tkt_Order, int>, IOnLineTicketOrderManagerService
    {
        private readonly IOnLineOrders _orderService;
        private readonly IOnLineTicketOrderDetailService _detailService;
        private readonly IOnLineTicketOrderService _ticketOrderService;

        public OnLineTicketOrderManagerService(IRepository<Tkt_Order> session)
            : base(session)
        {
            // The services come from the global locator, not the constructor, so they must be
            // registered before this class is created.
            _orderService = ServiceLocator.Current.GetInstance<IOnLineOrders>();
            _detailService = ServiceLocator.Current.GetInstance<IOnLineTicketOrderDetailService>();
            _ticketOrderService = ServiceLocator.Current.GetInstance<IOnLineTicketOrderService>();
        }

        public IList<OrdersModel> QueryTicketOrder(TicketOrderQModel qModel)
        {
            return _orderService.QueryTicketOrder(qModel);
        }

        public Hashtable GetOrderInfoByOrderNo(string orderNo)
        {
            var orderModel = _orderService.GetOrdersModelByOrderNo(orderNo);
            var orderDetailModelList = _ticketOrderService.GetModelListByOrderNo(orderNo);
            var ticketList = _detailService.GetModelListByOrderNo(orderNo);

            // Callers must use these exact keys. "TicketOrder" holds the ticket-order service list
            // and "TicketOrderDetail" holds the detail service list.
            var hashtable = new Hashtable
                                {
                                    {"Orders", orderModel},
                                    {"TicketOrder", orderDetailModelList},
                                    {"TicketOrderDetail", ticketList},
                                };

            return hashtable;
        }

        public OrdersModel GetOrderModelByOrderNo(string orderNo)
        {
            return _orderService.GetOrdersModelByOrderNo(orderNo);
        }

        public IList<Sys_Dictionary> GetSysDictionary()
        {
            // Loads every Sys_Dictionary row through this service's repository, with no filter.
            var listQuery = _session.GetAll<Sys_Dictionary>().Select(a => a);
            return listQuery.ToList();
        }
    }
}
