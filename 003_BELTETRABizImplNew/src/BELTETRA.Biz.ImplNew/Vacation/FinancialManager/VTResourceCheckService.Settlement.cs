/*
 * Returns the resource checks that match the model's order code, resource code and document type
 * exactly, in entry order.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTResourceCheckService
    {
        /// <summary>
        /// 供应商固定结算对账:订单(OrdersCode)中某资源(ResourcesCode)的核算单,按单据类型(OrdersType)筛选
        /// </summary>
        public List<VtResourceCheckModel> GetResourceModelBySettlement(VtResourceCheckModel model)
        {
            // All three conditions must hold, and the final ToList yields the List type the method
            // returns.
            return _session.GetAll()
                .Where(a => a.OrdersCode == model.OrdersCode && a.ResourcesCode == model.ResourcesCode && a.OrdersType == model.OrdersType)
                .OrderBy(a => a.Id)
                .ToList().ToMapList(new List<VtResourceCheckModel>()).ToList();
        }
    }
}
