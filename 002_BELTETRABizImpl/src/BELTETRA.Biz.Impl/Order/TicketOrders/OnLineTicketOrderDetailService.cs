/*
 * Reads the order detail rows that belong to one order number and returns them as
 * Tkt_OrderDetailModel items through the shared base service's repository.
 */
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using BELTETRA.Biz.Order.TicketOrders;
using BELTETRA.Core.Tools;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using System.Collections;
using BELTETRA.Core;
using BELTETRA.Core.Web;

namespace BELTETRA.Biz.Order.TicketOrders
{
    /// <summary>
    /// 订单明细服务实现
    /// </summary>
    public class OnLineTicketOrderDetailService : BaseService<Tkt_OrderDetailModel, Tkt_OrderDetail, int>, IOnLineTicketOrderDetailService
    {
        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="session"> </param>
        public OnLineTicketOrderDetailService(IRepository<Tkt_OrderDetail> session) : base(session)
        {
        }

       /// <summary>
        /// 根据orderNo获取订单详情列表
       /// </summary>
       /// <param name="orderNo"></param>
       /// <returns></returns>
        public IList<Tkt_OrderDetailModel> GetModelListByOrderNo(string orderNo)
        {
            // The match is exact equality on OrderNo. An order number with no rows gives an empty
            // result set.
            var query = _session.GetAll<Tkt_OrderDetail>().Where(temp=>temp.OrderNo==orderNo);

            // Each matching entity is mapped onto a model of the Tkt_OrderDetailModel type passed
            // in as the template.
            return query.ToModelList(new Tkt_OrderDetailModel());
        }
  
    }
}
