/*
 * Reads a team's resource checks for team management. Visa checks of the team's orders are found
 * through Team_Orders. The team resource list is enriched per row with the resource's currency and
 * exchange rate and with the settlement type from the supplier's contract, found by following
 * resource, then supplier, then contract.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    /// <summary>
    /// 资源核算单(团管理:团的签证资源与团队资源单)
    /// </summary>
    public partial class VTResourceCheckService
    {
        /// <summary>
        /// 团(团号)下订单的签证(单签,资源类型5)资源核算单,isValid为核算单是否有效
        /// </summary>
        /// <param name="teamNum">团号</param>
        /// <param name="isValid">1有效 0无效</param>
        public List<VtResourceCheckModel> GetOrderVisaByTeamNum(string teamNum, int isValid)
        {
            // Only document type 1 and resource type 5 are kept, and the join keeps only checks
            // whose order has a Team_Orders row; an order with two such rows lists its check
            // twice.
            var checks = from c in _session.GetAll<VT_ResourceCheck>()
                         join to in _session.GetAll<Team_Orders>() on c.OrdersCode equals to.OrdersCode
                         where c.TeamNum == teamNum && c.OrdersType == 1 && c.ResourcesType == 5 && c.IsValid == isValid
                         orderby c.Id
                         select c;
            List<VtResourceCheckModel> list = new List<VtResourceCheckModel>();
            checks.ToList().ToMapList(list);
            return list;
        }

        /// <summary>
        /// 团(团号)的资源单:核算类型为ordersType(2团队资源)的核算单,isValid不为null时只取该有效状态的;
        /// 带资源的币种、汇率和供应商合同的结算方式
        /// </summary>
        /// <param name="teamNum">团号</param>
        /// <param name="ordersType">核算类型(1订单 2团队 3领队)</param>
        /// <param name="isValid">1有效 0无效</param>
        public List<VtResourceCheckModel> GetResourceCheckModelByTeam(string teamNum, int ordersType, int? isValid)
        {
            IQueryable<VT_ResourceCheck> checks = _session.GetAll<VT_ResourceCheck>().Where(a => a.TeamNum == teamNum && a.OrdersType == ordersType);
            // A null isValid returns both valid and invalid checks.
            if (isValid.HasValue)
                checks = checks.Where(a => a.IsValid == isValid);
            List<VtResourceCheckModel> list = new List<VtResourceCheckModel>();
            checks.OrderBy(a => a.Id).ToList().ToMapList(list);

            ResourceService resourceService = new ResourceService();
            CrmSupplierService supplierService = new CrmSupplierService();
            foreach (VtResourceCheckModel model in list)
            {
                // TotalPrice is copied from the payable total for every row, even when the lookups
                // below find nothing.
                model.TotalPrice = model.TotalPayable;
                // Each row can cost up to three further lookups: the resource, its supplier and
                // the supplier's contract.
                var resource = resourceService.GetHotResourcesByCode(new HotResourcesModel { ResourcesCode = model.ResourcesCode });
                if (resource != null)
                {
                    model.Currency = resource.Currency;
                    model.ExchangeRate = resource.Exchange_rate;
                    // The resource's Supplier field is used as the supplier code.
                    var supplier = supplierService.GetModelByCode(resource.Supplier);
                    if (supplier != null)
                    {
                        var contract = new CommContractService().GetAvlidContractByDistributorsCode(supplier.SupplierCode);
                        // AccountsType keeps its mapped value when any step of the chain finds
                        // nothing.
                        if (contract != null)
                            model.AccountsType = contract.SettledType;
                    }
                }
            }
            return list;
        }
    }
}
