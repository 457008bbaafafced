/*
 * Declares a contract over Tkt_OrderModel keyed by int with customer and supplier searches that
 * all take TicketOrderQModel. It also has a member that takes an int id and an order number and
 * returns an int.
 */
using System.Collections.Generic;
using BELTETRA.Model.MenPiao;
using BELTETRA.Core;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Biz.Order.TicketOrders
{
    /// <summary>
    /// The supplier search comes in two forms: one returns a PagedList and the other a plain List.
    /// </summary>
    public interface ITicketOrderService : IBaseService<Tkt_OrderModel, int>
    {
        /// <summary>客户单查询
        /// 客户单查询
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>订单列表</returns>
        List<Tkt_OrderModel> SearchCustomerOrder(TicketOrderQModel qModel);

        /// <summary>确认使用
        /// 
        /// </summary>
        int ConfirmUsedOrder(int id,string orderNo);

        #region 订单搜索
        /// <summary>订单搜索
        /// 订单搜索
        /// </summary>
        /// <param name="qModel">实体</param>
        /// <returns>订单分页列表</returns>
        BELTETRA.Core.PagedList<BELTETRA.Model.MenPiao.Tkt_OrderModel> SearchPagedSupplierOrders(TicketOrderQModel qModel);

        /// <summary>根据条件查询
        /// 根据条件查询
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>订单列表</returns>
        List<Tkt_OrderModel> SearchSupplierOrders(TicketOrderQModel qModel);
        #endregion
    }
}
