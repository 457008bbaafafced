/*
 * Reads and updates ticket orders through the injected repository. QueryTicketOrder builds
 * deferred queries over orders, one account's ticket orders and ticket descriptions, and narrows
 * them with the filter model. It then joins them on order number and ticket code, counts the
 * distinct rows and returns one page of them. GetOrdersModelByOrderNo projects the first order
 * with a given number, and UpdateOrderState copies a new state onto such an order and submits the
 * repository's changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Biz;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Order.TicketOrders
{
    public class OnLineOrders : BaseService<BELTETRA.Model.Hotel.OrdersModel, Orders, int>, IOnLineOrders
    {
        public OnLineOrders(IRepository<Orders> session)
            : base(session)
        {
        }

        /// <summary>
        /// 查询订单
        /// </summary>
        /// <returns></returns>
        public IList<BELTETRA.Model.Hotel.OrdersModel> QueryTicketOrder(TicketOrderQModel qModel)
        {

            #region 叠加条件

            var order = _session.GetAll<BELTETRA.Persistence.Ticket.Orders>();
            // The lambda captures the qModel variable, so AccountId is read when the query runs,
            // after the else branch below may have replaced qModel.
            var tktOrder = _session.GetAll<BELTETRA.Persistence.Ticket.Tkt_Order>().Where(a => a.AccountId == qModel.AccountId);
            var description = _session.GetAll<BELTETRA.Persistence.Ticket.Tkt_Description>();

            if (qModel != null)
            {
                //商品名称
                if (!qModel.Name.IsNullOrEmpty())
                {
                    // The product name is trimmed before the substring match, but the order number
                    // below is matched as given.
                    description = description.Where(a => a.Name.Contains(qModel.Name.ToTrim()));
                }
                //订单编号
                if (!qModel.OrderNo.IsNullOrEmpty())
                {
                    order = order.Where(a => a.OrderNo.Contains(qModel.OrderNo));
                }

                //开始日期 && 结束日期
                if (qModel.StartDate != null && qModel.EndDate != null)
                {
                    // The date filter applies only when both bounds are set, and both ends are
                    // inclusive.
                    order = order.Where(a => a.CreateTime >= qModel.StartDate
                        && a.CreateTime <= qModel.EndDate);
                }
                //订单状态
                if (qModel.OrderState != 1 
                    && qModel.OrderState != 10
                    && qModel.OrderState != null)
                {
                    // States 1 and 10, like null, add no state filter, so every state is listed; a
                    // state of 3 keeps only orders whose State is 3.
                    order = order.Where(a => a.State == qModel.OrderState);
                }
            }
            else
            {
                // With no filter model, paging falls back to the first page of 10 rows.
                qModel = new TicketOrderQModel();
                qModel.PagedSetting.PagedIndex = 1;
                qModel.PagedSetting.PagedSize = 10;
            }

            #endregion


            #region 查询 + 连表

            // The inner join drops any order with no ticket order row for the account.
            var navModel = from order1
                           in order
                           join tktOrders
                           in tktOrder
                           on order1.OrderNo equals tktOrders.OrderNo
                           select new { order1, tktOrders };



            // A second inner join matches each ticket order to descriptions by ticket code, so an
            // order with several ticket rows can yield several result rows.
            var list = from temp
                                in navModel
                           join tktDescription
                           in description on (temp.tktOrders.TicketCode) equals (tktDescription.TicketCode)

                           select new OrdersModel()
                           {
                               CreateTime = temp.order1.CreateTime,
                               OrderNo = temp.order1.OrderNo,
                               OrderId = temp.order1.OrderId,
                               Name = tktDescription.Name,
                               TolRe = temp.order1.TolRe,
                               OrderState = temp.order1.State
                           };
            #endregion

            // The total is taken from the same distinct, unpaged rows that get paged, so
            // PagedCount matches what the pages cover.
            qModel.PagedSetting.PagedCount = list.Distinct().Count();


            //分页
            return list.Distinct().ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);


        }


        /// <summary>
        /// 根据订单编号查询订单信息
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public OrdersModel GetOrdersModelByOrderNo(string orderNo)
        {
            OrdersModel model;

            #region 查询 + 连表

            var order = _session.GetAll<BELTETRA.Persistence.Ticket.Orders>();
            var query = order.Where(temp => temp.OrderNo == orderNo);
            
             var list = from temp
                           in query
                           select new OrdersModel()
                           {
                               OrderId = temp.OrderId,
                               OrderNo = temp.OrderNo,
                               TolRe = temp.TolRe,
                               OrderState = temp.State,
                               LinkMan = temp.LinkMan,
                               LinkManName = temp.LinkManName,
                               LinkNum = temp.LinkNum,
                               CreateTime = temp.CreateTime,
                               TolDue = temp.TolDue
                           };
            #endregion

            // Returns null when no order has this number.
            model = list.FirstOrDefault();

            return model;

        }


        /// <summary>
        /// 更新订单状态
        /// </summary>
        /// <param name="model"></param>
        public void UpdateOrderState(OrdersModel model)
        {
            var order = _session.GetAll<Orders>();
            var query = order.Where(temp => temp.OrderNo == model.OrderNo).FirstOrDefault();
            // Only State is copied from the model; the other fields of the stored order are left
            // unchanged.
            query.State = model.State;
            // The new state is written only when the repository's pending changes are submitted
            // here.
            _session.SubmitChanges();
            
        }
        
    }
}
