/*
 * Builds one summary row per resource for a team from resource-check rows of order type 1 with
 * IsValid 0, adding up head counts and amounts across orders. The grouped query runs first. Each
 * grouped row is then copied into a VtResourceCheckModel. The model is enriched with currency and
 * exchange rate from the resource record, and with the settlement type from the valid contract of
 * that resource's supplier.
 */
using BELTETRA.NewModels.Model;
using BELTETRA.Persistence;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTResourceCheckService : BaseService<BELTETRA.Persistence.VT_ResourceCheck>
    {
        /// <summary>
        /// 根据团号查询资源
        /// </summary>
        /// <param name="teamNum"></param>
        /// <returns></returns>
		public  List<BELTETRA.NewModels.Model.Vacation.VtResourceCheckModel> GetResourceCheckModelByOrderCan(string teamNum)
        {
            // The inner join keeps only check rows whose OrdersCode has a Team_Orders row.
            // Grouping by ResourcesCode then merges the same resource across the team's orders.
            var resourceChecks =
                  from c in _session.GetAll<VT_ResourceCheck>()
                  join to in _session.GetAll<Team_Orders>() on
                   c.OrdersCode equals to.OrdersCode
                  where c.TeamNum == teamNum && c.OrdersType == 1 &&
                  c.IsValid == 0
                  group c by new { c.ResourcesCode } into g
                  select new
                  {
                      // Descriptive and price fields use Max, so one value is picked per group.
                      // Counts and money use Sum: for two orders with AdultManNum 2 and 3 and
                      // TotalPayable 100 and 150, the row gets 5 and 250.
                      SupplierCode = g.Max(x => x.SupplierCode),
                      SupplierName = g.Max(x => x.SupplierName),
                      ResourceCheckCode = g.Max(x => x.ResourceCheckCode),
                      ResourcesType = g.Max(x => x.ResourcesType),
                      AdultManNum = g.Sum(x => x.AdultManNum),
                      OldManNum = g.Sum(x => x.OldManNum),
                      ChildNum = g.Sum(x => x.ChildNum),
                      TotalPocket = g.Sum(x => x.TotalPocket),
                      AdultManPrice = g.Max(x => x.AdultAdjustPrice),
                      ChildPrice = g.Max(x => x.ChildAdjustPrice),
                      OldManPrice = g.Max(x => x.OldAdjustPrice),
                      IsGetMoney=g.Max(x=>x.IsGetMoney),
                      ResourceCode = g.Max(x => x.ResourcesCode),
                      TotalPrice = g.Sum(x => x.TotalPayable),
                  };
            // The query runs against the session here. Later work is on materialized rows.
            var list = resourceChecks.ToList();
            var resources = new ResourceService();
            var supplier = new CrmSupplierService();
            List<BELTETRA.NewModels.Model.Vacation.VtResourceCheckModel> models = new List<VtResourceCheckModel>();
            var all = list.ToList();
            var vrb =new VTResourceBalanceService();

            foreach (var vt in all)
            {
                var model = new VtResourceCheckModel();
                model.ResourcesType = vt.ResourcesType;
                model.SupplierCode = vt.SupplierCode;
                model.ResourceCheckCode = vt.ResourceCheckCode;
                model.AdultManNum = vt.AdultManNum;
                model.OldManNum = vt.OldManNum;
                model.ChildNum = vt.ChildNum;
                model.AdultManPrice = vt.AdultManPrice;
                model.OldManPrice = vt.OldManPrice;
                model.ChildPrice = vt.ChildPrice;
                model.SupplierName = vt.SupplierName;
                model.IsGetMoney = vt.IsGetMoney;
                model.ResourcesCode = vt.ResourceCode;
                model.TeamNum = teamNum;
                // Resource lookup is per grouped row. When it returns null, Currency, ExchangeRate
                // and AccountsType stay at their defaults.
                var hot = resources.GetHotResourcesByCode(new BELTETRA.NewModels.Model.Vacation.HotResourcesModel() { ResourcesCode = vt.ResourceCode });
                if (hot != null)
                {
                    model.Currency = hot.Currency;
                    // AccountsType is set only when both the supplier and its valid contract are
                    // found.
                    var distriModel = supplier.GetModelByCode(hot.Supplier);
                    if (distriModel != null)
                    {
                        var comS = new CommContractService();
                        var modelCon = comS.GetAvlidContractByDistributorsCode(distriModel.SupplierCode);
                        if (modelCon != null) model.AccountsType = modelCon.SettledType;
                    }
                    model.ExchangeRate = hot.Exchange_rate;
                }
                // Totals come from the grouped sums, not from the lookups.
                model.TotalPrice = vt.TotalPrice;
                model.TotalPocket = vt.TotalPocket;
                models.Add(model);
            }
            return models;
        }

    }
}
