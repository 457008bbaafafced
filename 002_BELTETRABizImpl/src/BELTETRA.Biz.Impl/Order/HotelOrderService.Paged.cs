/*
 * Pages hotel orders for two uses: a member's own orders and a condition search. Both are built as
 * filtered queries and then passed through one shared projection, which orders by newest
 * HotelOrderId and maps the columns to HotelOrderModel.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Order;

namespace BELTETRA.Biz.Order
{
    public partial class HotelOrderService
    {
        /// <summary>
        /// 会员账户下的酒店订单(新单在前),分页
        /// </summary>
        public PagedList<HotelOrderModel> getOrderListByAccountId(HotelOrderQmodel hotelQOrder)
        {
            // Only the account filter applies here; there is no state or supplier filter.
            var query = _session.GetAll<HotelOrder>().Where(a => a.AccountId == hotelQOrder.AccountId);
            return ToModels(query).ToPagedList(hotelQOrder.PagedSetting.PagedIndex, hotelQOrder.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 按条件查询酒店订单(供应商、订单号、状态),分页;供应商为0时不限
        /// </summary>
        public PagedList<HotelOrderModel> getOrdersByCondition(HotelOrderQmodel hotelVOrder)
        {
            var query = _session.GetAll<HotelOrder>();
            // An order matches a supplier when any of its detail lines has that SupperId. An order
            // with lines from two suppliers therefore appears in both suppliers' results.
            if (hotelVOrder.supplierid != 0)
                query = query.Where(a => a.HotelOrderDetail.Any(d => d.SupperId == hotelVOrder.supplierid));
            if (!hotelVOrder.HotelOrderNo.IsNullOrEmpty())
                query = query.Where(a => a.HotelOrderNo == hotelVOrder.HotelOrderNo);
            // A null state means all states.
            if (hotelVOrder.HotelOrderState != null)
                query = query.Where(a => a.HotelOrderState == hotelVOrder.HotelOrderState);
            return ToModels(query).ToPagedList(hotelVOrder.PagedSetting.PagedIndex, hotelVOrder.PagedSetting.PagedSize);
        }

        private static IQueryable<HotelOrderModel> ToModels(IQueryable<HotelOrder> query)
        {
            // Ordering is applied inside the shared projection, so both callers page in the same
            // newest-first order.
            return query.OrderByDescending(a => a.HotelOrderId).Select(a => new HotelOrderModel
            {
                HotelOrderId = a.HotelOrderId,
                HotelOrderNo = a.HotelOrderNo,
                OrderNo = a.OrderNo,
                AccountId = a.AccountId,
                CreationTime = a.CreationTime,
                TotalReceivable = a.TotalReceivable,
                TotalDue = a.TotalDue,
                HotelOrderState = a.HotelOrderState,
                PayState = a.PayState,
                PayMentType = a.PayMentType
            });
        }
    }
}
