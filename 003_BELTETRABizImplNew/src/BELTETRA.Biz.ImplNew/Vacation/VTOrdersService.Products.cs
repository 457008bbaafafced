/*
 * Counts the orders created since the first day of the current month, taken from
 * DBTools.GetSysDate, whose details include the given product code. For example, on the 17th,
 * orders from the 1st at midnight onward are counted.
 */
using System;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单(线上产品页读取的产品订单数)
    /// </summary>
    public partial class VTOrdersService
    {
        /// <summary>
        /// 产品本月的订单数:本月下的、明细中有该产品的订单
        /// </summary>
        public int GetOrdersByProductCode(string productCode)
        {
            DateTime today = DBTools.GetSysDate();
            DateTime monthStart = new DateTime(today.Year, today.Month, 1);
            return _session.GetAll().Count(a => a.CreateDate >= monthStart && a.VT_OrdersDetail.Any(d => d.ProductCode == productCode));
        }
    }
}
