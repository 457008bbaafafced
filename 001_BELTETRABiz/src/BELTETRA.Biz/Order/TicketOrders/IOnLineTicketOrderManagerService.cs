/*
 * Declares a contract keyed on Tkt_OrderModel by int whose queries return OrdersModel rather than
 * the key entity. It also has a Hashtable lookup by order number and a Sys_Dictionary list.
 */
using BELTETRA.Persistence.Ticket;
using System.Collections.Generic;
using BELTETRA.QModel.MenPiao;
using System.Collections;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;


namespace BELTETRA.Biz.Order.TicketOrders
{
    public interface IOnLineTicketOrderManagerService : IBaseService<BELTETRA.Model.MenPiao.Tkt_OrderModel, int>
    {
        #region 根据查询条件查询门票列表
        IList<OrdersModel> QueryTicketOrder(TicketOrderQModel qModel);
        #endregion

        #region 订单信息
        /// <summary>
        /// Returns a non-generic Hashtable, so callers must cast each value they read.
        /// </summary>
        Hashtable GetOrderInfoByOrderNo(string orderNo);
        #endregion
        OrdersModel GetOrderModelByOrderNo(string orderNo); 
        IList<Sys_Dictionary> GetSysDictionary();
    }
}
