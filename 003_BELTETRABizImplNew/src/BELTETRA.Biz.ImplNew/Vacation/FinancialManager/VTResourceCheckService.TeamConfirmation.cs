/*
 * Builds the resource-confirmation list for one team from VT_ResourceCheck rows in three passes.
 * First, rows whose order code matches a Team_Orders row are grouped per resource code, summing
 * head counts and amounts. Each group becomes a model whose currency, exchange rate and settlement
 * type are looked up through the resource, supplier and contract services. Next, rows whose order
 * code matches a Team_Leader code are read one by one, and their counts and amounts are added onto
 * the first-pass model with the same resource code. Last, rows with OrdersType 2 are grouped the
 * same way and appended as separate models after the first-pass ones.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;


namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public partial class VTResourceCheckService : BaseService<VT_ResourceCheck>
    {
        /// <summary>
        /// 获取团的资源确认单
        /// </summary>
        /// <param name="teamNum"> 团号</param>
        /// <returns>返回资源确认单的模型集合</returns>
        public List<VtResourceCheckModel> GetResourceCheckModel(string teamNum)
        {
            // The join keeps only check rows whose OrdersCode belongs to a Team_Orders row.
            // Grouping by ResourcesCode then folds rows together: two rows for one resource with 2
            // and 3 adults and payables of 1000 and 1500 become one entry with 5 adults and 2500.
            var result =
                (from c in _session.GetAll<VT_ResourceCheck>()
                    join to in _session.GetAll<Team_Orders>() on c.OrdersCode equals to.OrdersCode
                 where c.TeamNum == teamNum
                 group c by new { c.ResourcesCode }
                    into g
                    select new
                    {
                        // Columns that are not summed take Max over the group, so each resource
                        // gets one value and, where rows differ, the largest wins: adjusted adult
                        // prices of 100 and 120 give 120.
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
                        IsGetMoney = g.Max(x => x.IsGetMoney),
                        ResourceCode = g.Max(x => x.ResourcesCode),
                        TotalPrice = g.Sum(x => x.TotalPayable)
                    }).ToList();

            // These services are created once per call and reused for every row of the first and
            // third passes.
            var resourceSrv = new ResourceService();
            var supplierSrv = new CrmSupplierService();
            var models = new List<VtResourceCheckModel>();
            var data = result.ToList();
            var resourceBalanceSrv = new VTResourceBalanceService();

            //组装返回的确认单模型
            foreach (var p in data)
            {
                // The grouped maximum adjusted prices go into AdultManPrice, OldManPrice and
                // ChildPrice. The AdultAdjustPrice-style fields are not set here and only get
                // values from the accumulation further down.
                var temp = new VtResourceCheckModel
                {
                    ResourcesType = p.ResourcesType,
                    SupplierCode = p.SupplierCode,
                    ResourceCheckCode = p.ResourceCheckCode,
                    AdultManNum = p.AdultManNum,
                    OldManNum = p.OldManNum,
                    ChildNum = p.ChildNum,
                    AdultManPrice = p.AdultManPrice,
                    OldManPrice = p.OldManPrice,
                    ChildPrice = p.ChildPrice,
                    SupplierName = p.SupplierName,
                    IsGetMoney = p.IsGetMoney,
                    ResourcesCode = p.ResourceCode,
                    TeamNum = teamNum
                };

                //赋值币种与汇率
                var resour = resourceSrv.GetHotResourcesByCode(new HotResourcesModel { ResourcesCode = p.ResourceCode });
                // When no resource is found, Currency, ExchangeRate and AccountsType stay unset on
                // the model, but it is still added with its counts and totals.
                if (resour != null)
                {
                    temp.Currency = resour.Currency;

                    //根据供应商编码查询供应商模型
                    var supplier = supplierSrv.GetModelByCode(resour.Supplier);
                    if (supplier != null)
                    {
                        var commContractSrv = new CommContractService();
                        // The settlement type comes from the contract found for the resource's
                        // supplier code; with no supplier or no contract, AccountsType stays
                        // unset.
                        var commcontract = commContractSrv.GetAvlidContractByDistributorsCode(supplier.SupplierCode);
                        if (commcontract != null)
                            temp.AccountsType = commcontract.SettledType;
                    }

                    temp.ExchangeRate = resour.Exchange_rate;
                }
                // Totals are copied as summed here, unlike the third pass, which replaces a null
                // total with 0.
                temp.TotalPrice = p.TotalPrice;
                temp.TotalPocket = p.TotalPocket;
                models.Add(temp);
            }

            //获取团订单的少人资源确认单并组装数据
            var result1 =
             (from a in _session.GetAll<VT_ResourceCheck>()
                 join to in _session.GetAll<Team_Leader>() on a.OrdersCode equals to.TeamLeaderCode
              where a.TeamNum == teamNum
              select new VtResourceCheckModel
              {
                  // Rows joined to Team_Leader are taken one per row, not grouped, each with its
                  // own adjusted prices and payable.
                  SupplierCode = a.SupplierCode,
                  SupplierName = a.SupplierName,
                  ResourceCheckCode = a.ResourceCheckCode,
                  ResourcesType = a.ResourcesType,
                  AdultManNum = a.AdultManNum,
                  OldManNum = a.OldManNum,
                  ChildNum = a.ChildNum,
                  TotalPocket = a.TotalPocket,
                  AdultAdjustPrice = a.AdultAdjustPrice,
                  ChildAdjustPrice = a.ChildAdjustPrice,
                  OldAdjustPrice = a.OldAdjustPrice,
                  ResourcesCode = a.ResourcesCode,
                  IsGetMoney = a.IsGetMoney,
                  TotalPrice = a.TotalPayable
              }).ToList();


            //重新赋值币种和汇率
            foreach (var p in result1)
            {
                // Currency and exchange rate are set on these leader-side rows, but the rows only
                // feed the sums below and are never returned themselves.
                var resour = resourceSrv.GetHotResourcesByCode(new HotResourcesModel { ResourcesCode = p.ResourcesCode });
                if (resour != null)
                {
                    p.Currency = resour.Currency;
                    p.ExchangeRate = resour.Exchange_rate;
                }

                p.TotalPocket = p.TotalPocket;
            }

            //根据资源编码找到对应的主资源，把少人确认单的数量与金额累加进去
            foreach (var p in result1)
            {
                // Every first-pass model with the same resource code receives the row's values. A
                // leader-side row that matches no model is dropped. Models from the third pass are
                // not in the list yet, so they never receive these sums.
                foreach (var temp in models)
                {
                    if (temp.ResourcesCode == p.ResourcesCode)
                    {
                        // Nulls on either side count as 0. A model with 5 adults plus a
                        // leader-side row with 1 adult ends with 6. The adjusted prices, which the
                        // first pass left unset, become the sum of the matching leader-side rows'
                        // prices.
                        temp.AdultAdjustPrice = (temp.AdultAdjustPrice ?? 0) + (p.AdultAdjustPrice ?? 0);
                        temp.ChildAdjustPrice = (temp.ChildAdjustPrice ?? 0) + (p.ChildAdjustPrice ?? 0);
                        temp.OldAdjustPrice = (temp.OldAdjustPrice ?? 0) + (p.OldAdjustPrice ?? 0);
                        temp.TotalPocket = (temp.TotalPocket ?? 0) + (p.TotalPocket ?? 0);
                        temp.AdultManNum = (temp.AdultManNum ?? 0) + (p.AdultManNum ?? 0);
                        temp.OldManNum = (temp.OldManNum ?? 0) + (p.OldManNum ?? 0);
                        temp.ChildNum = (temp.ChildNum ?? 0) + (p.ChildNum ?? 0);
                        temp.TotalPrice = (temp.TotalPrice ?? 0) + (p.TotalPrice ?? 0);
                    }
                }
            }

            // Third pass: every row of the team with OrdersType 2, with no join, grouped per
            // resource code as in the first pass.
            var result2 =
                (from c in _session.GetAll<VT_ResourceCheck>()
                 where c.TeamNum == teamNum && c.OrdersType == 2
                 group c by new { c.ResourcesCode }
                    into g
                    select new
                    {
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
                        IsGetMoney = g.Max(x => x.IsGetMoney),
                        ResourceCode = g.Max(x => x.ResourcesCode),
                        TotalPrice = g.Sum(x => x.TotalPayable)
                    }).ToList();

            var viList = result2.ToList();

            var typeList = new List<VtResourceCheckModel>();

            foreach (var p in viList)
            {
                var temp = new VtResourceCheckModel
                {
                    ResourcesType = p.ResourcesType,
                    SupplierCode = p.SupplierCode,
                    ResourceCheckCode = p.ResourceCheckCode,
                    AdultManNum = p.AdultManNum,
                    OldManNum = p.OldManNum,
                    ChildNum = p.ChildNum,
                    AdultManPrice = p.AdultManPrice,
                    OldManPrice = p.OldManPrice,
                    ChildPrice = p.ChildPrice,
                    SupplierName = p.SupplierName,
                    IsGetMoney = p.IsGetMoney,
                    ResourcesCode = p.ResourceCode,
                    TeamNum = teamNum
                };

                //赋值币种与汇率
                var resour = resourceSrv.GetHotResourcesByCode(new HotResourcesModel { ResourcesCode = p.ResourceCode });
                if (resour != null)
                {
                    temp.Currency = resour.Currency;

                    //根据供应商编码查询供应商模型
                    var supplier = supplierSrv.GetModelByCode(resour.Supplier);
                    if (supplier != null)
                    {
                        var commContractSrv = new CommContractService();
                        var commcontract = commContractSrv.GetAvlidContractByDistributorsCode(supplier.SupplierCode);
                        if (commcontract != null)
                            temp.AccountsType = commcontract.SettledType;
                    }

                    temp.ExchangeRate = resour.Exchange_rate;
                }
                // Null totals become 0 here.
                temp.TotalPrice = p.TotalPrice ?? 0;
                temp.TotalPocket = p.TotalPocket ?? 0;
                typeList.Add(temp);

            }

            //追加所有订单需要的结算价
            foreach (var p in typeList)
            {
                // These entries are appended after the first-pass models rather than merged, so
                // one resource code can appear twice in the result.
                models.Add(p);
            }
            return models;
        }
    }
}
