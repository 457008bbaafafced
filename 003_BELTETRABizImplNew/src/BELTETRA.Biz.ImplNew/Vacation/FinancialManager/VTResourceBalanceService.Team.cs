/*
 * Two read paths over VT_ResourceBalance, both returning VtResourceBalanceModel: a filtered page
 * of draw slips, and a single slip looked up by draw code. Filters are combined with AND, and only
 * those with a value are applied.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    /// <summary>
    /// 资源提款(请款)单(团队收支管理:放资源单列表与单个放资源单)
    /// </summary>
    public partial class VTResourceBalanceService
    {
        /// <summary>
        /// 放资源单分页列表,新请款的在前:按团号、请款单号、供应商(编号或名称模糊)、资源编号、请款人、
        /// 状态、结算方式、资金类型、款项类型和请款日期(StateDate~EndDate)筛选(有值时)
        /// </summary>
        public PagedList<VtResourceBalanceModel> GetResourceBalancePage(VtResourceBalanceModel model, int pageIndex, int pageSize)
        {
            // The variable is typed as IQueryable so each filter can be reassigned onto the same
            // query before it runs.
            IQueryable<VT_ResourceBalance> query = _session.GetAll();
            // String filters compare exactly and are not trimmed.
            if (!model.TeamNum.IsNullOrEmpty())
                query = query.Where(a => a.TeamNum == model.TeamNum);
            if (!model.ResourceDrawCode.IsNullOrEmpty())
                query = query.Where(a => a.ResourceDrawCode == model.ResourceDrawCode);
            if (!model.SupplierCode.IsNullOrEmpty())
                query = query.Where(a => a.SupplierCode == model.SupplierCode);
            // The supplier name is a substring match, while the supplier code must match exactly.
            if (!model.SupplierName.IsNullOrEmpty())
                query = query.Where(a => a.SupplierName.Contains(model.SupplierName));
            if (!model.ResourceCode.IsNullOrEmpty())
                query = query.Where(a => a.ResourceCode == model.ResourceCode);
            // Nullable filters apply whenever they have a value, so 0 still filters.
            if (model.CreatedBy.HasValue)
                query = query.Where(a => a.CreatedBy == model.CreatedBy);
            if (model.DrawState.HasValue)
                query = query.Where(a => a.DrawState == model.DrawState);
            if (model.BalanceType.HasValue)
                query = query.Where(a => a.BalanceType == model.BalanceType);
            if (model.FinancingType.HasValue)
                query = query.Where(a => a.FinancingType == model.FinancingType);
            if (model.FundType.HasValue)
                query = query.Where(a => a.FundType == model.FundType);
            // Both date bounds are inclusive, and EndDate is compared with its time, so an EndDate
            // at 00:00 excludes a draw made at 10:30 that same day.
            if (model.StateDate.HasValue)
                query = query.Where(a => a.DrawDate >= model.StateDate);
            if (model.EndDate.HasValue)
                query = query.Where(a => a.DrawDate <= model.EndDate);
            // Id breaks ties between equal DrawDate values, keeping the row order fixed so pages
            // neither overlap nor skip rows.
            return query.OrderByDescending(a => a.DrawDate).ThenByDescending(a => a.Id)
                .ToPagedList(pageIndex, pageSize).ToMapList(new PagedList<VtResourceBalanceModel>());
        }

        /// <summary>
        /// 按请款单号取放资源单,没有时为null
        /// </summary>
        public VtResourceBalanceModel GetResourceBalanceModel(string resourceDrawCode)
        {
            VT_ResourceBalance balance = _session.Get(a => a.ResourceDrawCode == resourceDrawCode);
            // Returns null when no slip has that draw code.
            return balance == null ? null : balance.ToMap(new VtResourceBalanceModel());
        }
    }
}
