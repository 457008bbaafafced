/*
 * Adds a signed amount to an order's total charge and commits it. A negative amount lowers the
 * total; for example, 500 plus -120 gives 380.
 */
namespace BELTETRA.Biz.Vacation
{
    public partial class VTOrdersService
    {
        /// <summary>
        /// 订单总费用加上money(负数为减)
        /// </summary>
        public void UpdateOrderTotalAccounts(string ordersCode, decimal money)
        {
            var order = _session.Get(a => a.OrdersCode == ordersCode);
            order.TotalAccounts += money;
            _session.SubmitChanges();
        }
    }
}
