/*
 * Builds deferred order queries over the service's repository, filtered by source and operate
 * state and projected to VtOrdersModel. GetProductList adds newest-first ordering on top of
 * GetProductPageList.
 */
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.OrderManager
{
    public partial class VtOrdersService
    {
        /// <summary>
        /// 按订单来源和处理状态查询订单(参数为null时不限)
        /// </summary>
        /// <param name="orderSources">订单来源</param>
        /// <param name="operateStates">处理状态</param>
        private IQueryable<VtOrdersModel> GetProductPageList(int[] orderSources, int[] operateStates)
        {
            var orders = _session.GetAll();
            // A null array skips its filter. An empty array matches no order, so the result is
            // empty.
            if (orderSources != null)
                orders = orders.Where(a => orderSources.Contains(a.OrderSource));
            if (operateStates != null)
                orders = orders.Where(a => operateStates.Contains(a.OperateState));
            // The result stays an IQueryable, so callers can still sort or page it before the
            // database is queried.
            return orders.Select(a => new VtOrdersModel
            {
                OrderId = a.OrderId,
                OrdersCode = a.OrdersCode,
                OrderSource = a.OrderSource,
                ProductType = a.ProductType,
                OperateState = a.OperateState,
                IsSum = a.IsSum,
                CreateDate = a.CreateDate
            });
        }

        /// <summary>
        /// 按订单来源和处理状态查询订单,新订单在前
        /// </summary>
        private IQueryable<VtOrdersModel> GetProductList(int[] orderSources, int[] operateStates)
        {
            // Sorting by CreateDate descending puts the newest orders first.
            return GetProductPageList(orderSources, operateStates).OrderByDescending(a => a.CreateDate);
        }
    }
}
