/*
 * Adds one to a product's order counter. The method is marked Obsolete, so every caller gets a
 * compiler warning.
 */
using System;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 产品管理(预订时更新产品的订单量)
    /// </summary>
    public partial class ProductBaseInfoService
    {
        /// <summary>
        /// 产品的订单量(Hot_Information.OrdersNum)加一
        /// </summary>
        [Obsolete("产品的近期订单量由预支订单(VTAdvanceOrderService)统计")]
        public void UpdateProductOrderNum(string informationCode)
        {
            var information = _session.Get(a => a.InformationCode == informationCode);
            // A null counter counts as 0, so the first order stores 1 and the next stores 2.
            information.OrdersNum = (information.OrdersNum ?? 0) + 1;
            _session.SubmitChanges();
        }
    }
}
