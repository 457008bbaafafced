/*
 * Declares a contract over Tkt_OrderModel keyed by int with a list lookup by ticket order number
 * and a void update that takes the whole model.
 */
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;
using System.Collections.Generic;

namespace BELTETRA.Biz.Order.TicketOrders
{
    public interface IOnLineTicketOrderService : IBaseService<Tkt_OrderModel, int>
    {
        /// <summary>通过订单编号查询订单列表
        /// 通过订单编号查询订单列表     
        /// </summary>
         /// <param name="orderNo">门票订单编号</param>
        ///<returns>订单列表</returns>
        IList<Tkt_OrderModel> GetModelListByOrderNo(string orderNo);
        /// <summary>根据门票订单ID修改门票订单
        /// 根据门票订单ID修改门票订单
        /// </summary>
        /// <param name="model">门票订单实体</param>
        void UpdateTicketOrder(Tkt_OrderModel model);
    }
}
