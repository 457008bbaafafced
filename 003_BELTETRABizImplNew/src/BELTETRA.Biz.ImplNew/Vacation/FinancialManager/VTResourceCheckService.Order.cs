/*
 * Updates and reads single resource checks. One method writes a new quantity and payable total to
 * a check found by Id, and the other finds an order's check for one resource.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTResourceCheckService
    {
        /// <summary>
        /// 更新结算单的数量与应付总额
        /// </summary>
        public void UpdateResource(VtResourceCheckModel model)
        {
            var check = _session.GetById(model.Id);
            check.Number = model.Number;
            // The total is taken from the caller as is and is not recomputed from prices, unlike
            // in SetAdjustPrice.
            check.TotalPayable = model.TotalPayable;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 订单某资源的结算单,没有时为null
        /// </summary>
        public VtResourceCheckModel GetResourceCheck(string resourcesCode, string ordersCode)
        {
            // With several checks for the same resource and order, the row returned is whichever
            // the store yields first.
            var check = _session.GetAll().Where(a => a.ResourcesCode == resourcesCode && a.OrdersCode == ordersCode).FirstOrDefault();
            return check == null ? null : check.ToMap(new VtResourceCheckModel());
        }
    }
}
