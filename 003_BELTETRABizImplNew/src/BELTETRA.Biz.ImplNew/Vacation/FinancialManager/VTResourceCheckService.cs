/*
 * Builds the resource check summary for one team. Check rows linked to team orders of type 1 are
 * grouped per resource code, and each group gets its currency, exchange rate and settlement type
 * from the resource, supplier and contract services. Check rows linked to team leaders are then
 * added onto the groups that share their resource code. The method reads data through the
 * inherited _session and creates the other services locally for each call.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTResourceCheckService : BaseService<VT_ResourceCheck>
    {
        // 根据团队编号获取资源核查表信息
        public List<VtResourceCheckModel> GetResourceCheckModelByOrder(string teamNum, int? IsValid)
        {
            // When IsValid is null, no validity filter is applied. The filter covers only the
            // order-linked rows, because the leader query below reads _session.GetAll() without
            // it.
            IQueryable<VT_ResourceCheck> checks = _session.GetAll<VT_ResourceCheck>();
            if (IsValid.HasValue)
            {
                checks = checks.Where(a => a.IsValid == IsValid);
            }

            // Only rows with this team number and an OrdersType of 1 are kept, and they are
            // grouped by ResourcesCode so each resource appears once. Counts and totals are
            // summed, while names, codes and unit prices take the group maximum. For example, two
            // rows with 2 and 3 adults priced 100 and 120 give AdultManNum 5 and AdultManPrice
            // 120.
            var data = checks.Join(_session.GetAll<Team_Orders>(), c => c.OrdersCode, to => to.OrdersCode, (c, to) => new { c, to })
                .Where(t => (t.c.TeamNum == teamNum) && (t.c.OrdersType == 1)).GroupBy(t => new { t.c.ResourcesCode }, t => t.c).Select(g => new { SupplierCode = g.Max(x => x.SupplierCode), SupplierName = g.Max(x => x.SupplierName), ResourceCheckCode = g.Max(x => x.ResourceCheckCode), ResourcesType = g.Max(x => x.ResourcesType), AdultManNum = g.Sum(x => x.AdultManNum), OldManNum = g.Sum(x => x.OldManNum), ChildNum = g.Sum(x => x.ChildNum), TotalPocket = g.Sum(x => x.TotalPocket), AdultManPrice = g.Max(x => x.AdultAdjustPrice), ChildPrice = g.Max(x => x.ChildAdjustPrice), OldManPrice = g.Max(x => x.OldAdjustPrice), IsGetMoney = g.Max(x => x.IsGetMoney), ResourceCode = g.Max(x => x.ResourcesCode), TotalPrice = g.Sum(x => x.TotalPayable) }).ToList();

            // 获取资源订购表中的对应的供应商信息和团队信息
            ResourceService res = new ResourceService();
            CrmSupplierService suppCycle = new CrmSupplierService();
            List<VtResourceCheckModel> list = new List<VtResourceCheckModel>();
            var list2 = data.ToList();

            // 查询汇率及结算币种
            VTResourceBalanceService resBalanceService = new VTResourceBalanceService();

            // 循环操作，不能使用动态表达式。
            foreach (var d in list2)
            {
                VtResourceCheckModel curr = new VtResourceCheckModel();
                curr.ResourcesType = d.ResourcesType;
                curr.SupplierCode = d.SupplierCode;
                curr.ResourceCheckCode = d.ResourceCheckCode;
                curr.AdultManNum = d.AdultManNum;
                curr.OldManNum = d.OldManNum;
                curr.ChildNum = d.ChildNum;
                curr.AdultManPrice = d.AdultManPrice;
                curr.OldManPrice = d.OldManPrice;
                curr.ChildPrice = d.ChildPrice;
                curr.SupplierName = d.SupplierName;
                curr.IsGetMoney = d.IsGetMoney;
                curr.ResourcesCode = d.ResourceCode;
                curr.TeamNum = teamNum;

                // Each group makes one resource lookup by its code. When the lookup returns null,
                // Currency, ExchangeRate and AccountsType stay unset on that entry.
                var resCycle = res.GetHotResourcesByCode(new HotResourcesModel()
                {
                    ResourcesCode = d.ResourceCode
                });
                if (resCycle != null)
                {
                    curr.Currency = resCycle.Currency;

                    // AccountsType is set only when both the resource's supplier and a contract
                    // for that supplier's code are found. Otherwise it stays unset while currency
                    // and rate are still filled.
                    var resName = suppCycle.GetModelByCode(resCycle.Supplier);
                    if (resName != null)
                    {
                        CommContractService comm = new CommContractService();
                        var contract = comm.GetAvlidContractByDistributorsCode(resName.SupplierCode);
                        if (contract != null)
                            curr.AccountsType = contract.SettledType;
                    }
                    curr.ExchangeRate = resCycle.Exchange_rate;
                }
                curr.TotalPrice = d.TotalPrice;
                curr.TotalPocket = d.TotalPocket;
                list.Add(curr);
            }

            // 查询导游费用 已询价才能查询到
            var data3 = _session.GetAll().Join(_session.GetAll<Team_Leader>(), a => a.OrdersCode, to => to.TeamLeaderCode, (a, to) => new { a, to }).Where(t => t.a.TeamNum == teamNum).Select(a => new VtResourceCheckModel()
            {
                SupplierCode = a.a.SupplierCode,
                SupplierName = a.a.SupplierName,
                ResourceCheckCode = a.a.ResourceCheckCode,
                ResourcesType = a.a.ResourcesType,
                AdultManNum = a.a.AdultManNum,
                OldManNum = a.a.OldManNum,
                ChildNum = a.a.ChildNum,
                TotalPocket = a.a.TotalPocket,
                AdultAdjustPrice = a.a.AdultAdjustPrice,
                ChildAdjustPrice = a.a.ChildAdjustPrice,
                OldAdjustPrice = a.a.OldAdjustPrice,
                ResourcesCode = a.a.ResourcesCode,
                IsGetMoney = a.a.IsGetMoney,
                TotalPrice = a.a.TotalPayable,
            }).ToList();

            foreach (var d in data3)
            {
                VtResourceCheckModel curr = d;
                var resCycle = res.GetHotResourcesByCode(new HotResourcesModel()
                {
                    ResourcesCode = curr.ResourcesCode
                });
                if (resCycle != null)
                {
                    curr.Currency = resCycle.Currency;
                    curr.ExchangeRate = resCycle.Exchange_rate;
                }
            }

            // Leader rows are folded into the order-based entries that have the same
            // ResourcesCode. A leader row whose code matches no entry is not returned. The list
            // holds one entry per resource code, so each leader row adds to at most one entry.
            foreach (var d in data3)
            {
                VtResourceCheckModel curr = d;
                foreach (var m in list)
                {
                    if (m.ResourcesCode == curr.ResourcesCode)
                    {
                        // Adjusted prices are added with a missing value counted as zero. For
                        // example, an entry with no adjusted adult price and a leader row of 50
                        // ends with 50.
                        m.AdultAdjustPrice = (m.AdultAdjustPrice ?? 0) + (curr.AdultAdjustPrice ?? 0);
                        m.ChildAdjustPrice = (m.ChildAdjustPrice ?? 0) + (curr.ChildAdjustPrice ?? 0);
                        m.OldAdjustPrice = (m.OldAdjustPrice ?? 0) + (curr.OldAdjustPrice ?? 0);
                        m.TotalPocket += curr.TotalPocket ?? 0;

                        // Head counts grow by the leader row's counts, with a missing count
                        // treated as zero; for example, 5 adults plus a leader row of 1 gives 6.
                        m.AdultManNum += curr.AdultManNum ?? 0;
                        m.OldManNum += curr.OldManNum ?? 0;
                        m.ChildNum += curr.ChildNum ?? 0;

                        // The payable total of the leader row is added to the entry's TotalPrice,
                        // which started as the summed TotalPayable of its group.
                        m.TotalPrice += curr.TotalPrice ?? 0;
                    }
                }
            }

            // Entries come back in the grouped query's order, with the leader amounts already
            // merged.
            return list;
        }
    }
}
