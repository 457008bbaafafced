/*
 * Base of the order service, bound to VT_Orders through BaseService. It reads an order by code
 * into a model and writes back only its receipt state.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单(财务收款读取与更新订单的收款状态)
    /// </summary>
    public partial class VTOrdersService : BaseService<VT_Orders>
    {
        /// <summary>
        /// 按订单编号取订单,没有时为null
        /// </summary>
        public VtOrdersModel GetOrdersByCode(string ordersCode)
        {
            var order = _session.Get(a => a.OrdersCode == ordersCode);
            return order == null ? null : order.ToMap(new VtOrdersModel());
        }

        /// <summary>
        /// 更新订单的收款状态(ReceiptState)
        /// </summary>
        public void UpdateReceiptState(VtOrdersModel model)
        {
            // Only ReceiptState is copied from the model. The code must match an existing order,
            // since there is no null check before the write.
            var order = _session.Get(a => a.OrdersCode == model.OrdersCode);
            order.ReceiptState = model.ReceiptState;
            _session.SubmitChanges();
        }
    }
}
