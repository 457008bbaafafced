/*
 * Declares a contract over Tkt_OrderDetailModel keyed by int. It adds one member that returns a
 * list of those detail models for a ticket order number string.
 */
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;
using System.Collections.Generic;

namespace BELTETRA.Biz.Order.TicketOrders
{
    public interface IOnLineTicketOrderDetailService : IBaseService<Tkt_OrderDetailModel, int>
    {
        /// <summary>通过订单编号查询订单详情列表
        /// 通过订单编号查询订单详情列表     
        /// </summary>
        /// <param name="orderNo">门票订单编号</param>
        ///<returns>门票订单详情列表</returns>
        IList<Tkt_OrderDetailModel> GetModelListByOrderNo(string orderNo);
    }
}
