/*
 * Reads hotel order details together with their parent hotel order and main order, to serve an
 * account's paged order list and the data needed to pay one order. Both public methods filter
 * HotelOrderDetail rows and share ToPayInfo for the projection.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Persistence;
using BELTETRA.QModel.Order;

namespace BELTETRA.Biz.Order
{
    public partial class OrderService
    {
        /// <summary>
        /// 会员账户的酒店订单明细(含总单的联系人与应收),分页
        /// </summary>
        public PagedList<HotelOrderDetailQModel> GetListByCondition(HotelOrderDetailQModel qmodel)
        {
            // Always restricted to the account in qmodel.AccountId.
            var query = _session.GetAll<HotelOrderDetail>().Where(a => a.HotelOrder.AccountId == qmodel.AccountId);
            // An empty order number leaves the list covering all of the account's orders.
            if (!qmodel.OrderNo.IsNullOrEmpty())
                query = query.Where(a => a.HotelOrder.OrderNo == qmodel.OrderNo);
            // Newest detail ids first, then paged in the database.
            return ToPayInfo(query.OrderByDescending(a => a.HotelOrderDetailId))
                .ToPagedList(qmodel.PagedSetting.PagedIndex, qmodel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 根据订单号和账户ID获取支付需要的信息
        /// </summary>
        public HotelOrderDetailQModel GetPayInfoByOrderNo(string orderNo, string AccountId)
        {
            var query = _session.GetAll<HotelOrderDetail>().Where(a => a.HotelOrder.OrderNo == orderNo && a.HotelOrder.AccountId == AccountId);
            // With several details under one order, the first row the database returns is used; no
            // match gives null.
            return ToPayInfo(query).FirstOrDefault();
        }

        private static IQueryable<HotelOrderDetailQModel> ToPayInfo(IQueryable<HotelOrderDetail> query)
        {
            // The filters use HotelOrder.OrderNo, but the OrderNo returned here is read from
            // HotelOrder.Orders.
            return query.Select(a => new HotelOrderDetailQModel
            {
                AccountId = a.HotelOrder.AccountId,
                OrderNo = a.HotelOrder.Orders.OrderNo,
                OrderMobile = a.HotelOrder.Orders.LinkNum,
                linkManName = a.HotelOrder.Orders.LinkManName,
                CreateTime = a.HotelOrder.Orders.CreateTime,
                VHotelName = a.HotelName,
                MoveDate = a.MoveDate,
                LeaveDate = a.LeaveDate,
                TolRe = a.HotelOrder.Orders.TolRe,
                HotelOrderDetailId = a.HotelOrderDetailId,
                OrderId = a.HotelOrder.Orders.OrderId,
                HotelOrderId = a.HotelOrder.HotelOrderId
            });
        }
    }
}
