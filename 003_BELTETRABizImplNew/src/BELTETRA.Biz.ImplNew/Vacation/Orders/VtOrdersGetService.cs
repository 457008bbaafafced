/*
 * Reads an order's claim records, keeps those whose claim state is in a given set, and maps them
 * to view models.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单领取(员工领取订单处理的记录)
    /// </summary>
    public partial class VtOrdersGetService : BaseService<VT_Orders_Get>
    {
        /// <summary>
        /// 订单的领取记录中领取状态(OrdersGetState)在states之内的
        /// </summary>
        public IList<VtOrdersGetModel> GetList(string ordersCode, int[] states)
        {
            // states must not be null. An empty states array matches no records, so the result is
            // then an empty list.
            return _session.GetAll().Where(a => a.OrdersCode == ordersCode && states.Contains(a.OrdersGetState.Value))
                .ToModelList(new VtOrdersGetModel());
        }
    }
}
