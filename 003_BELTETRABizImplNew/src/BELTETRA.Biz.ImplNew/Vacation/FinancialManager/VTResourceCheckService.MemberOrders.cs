/*
 * Sets the payable total of every resource check of one order to zero and returns how many checks
 * were changed.
 */
using System.Linq;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    /// <summary>
    /// 资源结算单(会员取消订单)
    /// </summary>
    public partial class VTResourceCheckService
    {
        /// <summary>
        /// 订单取消后,订单的结算单应付金额清零(不再向供应商结算),返回修改的结算单数
        /// </summary>
        /// <param name="ordersCode">订单编号</param>
        public int UpdateAmByOrderCode(string ordersCode)
        {
            // Every check of the order is included, whatever its IsValid or OrdersType.
            var checks = _session.GetAll().Where(a => a.OrdersCode == ordersCode).ToList();
            foreach (var check in checks)
            {
                check.TotalPayable = 0;
            }
            _session.SubmitChanges();
            // When no checks match, nothing is changed and 0 is returned.
            return checks.Count;
        }
    }
}
