/*
 * Returns the first VT_ResourceCheck matching an order code and document type, or null when none
 * exists.
 */
using System.Linq;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.FinancialManager.MangerService
{
    public partial class SupplierManageService
    {
        /// <summary>
        /// 取订单(code)某单据类型(settledType,见PayType)的核算单,没有时为null
        /// </summary>
        private VT_ResourceCheck GetMondel(string code, int settledType)
        {
            // With several matches and no OrderBy, the row returned is whichever the store yields
            // first.
            return _session.GetAll().Where(a => a.OrdersCode == code && a.OrdersType == settledType).FirstOrDefault();
        }
    }
}
