/*
 * Declares a contract over OrdersModel keyed by int with a list query that takes
 * TicketOrderQModel, a lookup by order number, and a state update that takes a whole model.
 */
using BELTETRA.Persistence.Ticket;
using System.Collections.Generic;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Order.TicketOrders
{
    public interface IOnLineOrders : IBaseService<OrdersModel, int>
    {
        #region 根据查询条件查询门票列表
        IList<OrdersModel> QueryTicketOrder(TicketOrderQModel qModel);
        OrdersModel GetOrdersModelByOrderNo(string orderNo);
        #endregion

        /// <summary>修改门票订单状态
        /// 修改门票订单状态
        /// </summary>
        void UpdateOrderState(OrdersModel model);
      
    }
}
