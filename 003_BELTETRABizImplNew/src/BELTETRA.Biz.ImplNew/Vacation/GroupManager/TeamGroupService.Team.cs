/*
 * Builds the filtered, paged team lists for team management. SearchTeams turns the optional
 * criteria of a TeamGroupModel into one IQueryable over Team_Group. ToTeamPage pages that query
 * and fills the product fields from Hot_Information. The three public list methods differ only in
 * an extra paid-order filter or in default paging. Each filter is skipped when its criterion is
 * empty or null, so an empty model lists every team.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    /// <summary>
    /// 团队(团管理的团列表)
    /// </summary>
    public partial class TeamGroupService
    {
        /// <summary>
        /// 按查询条件筛选团:团号(模糊)、产品编号、产品名称(模糊)、产品部门、线路类型、产品类型、团状态、审核状态、
        /// 出团日期(StateDate~EndDate)和回团日期(BackStateDate~BackEndDate)
        /// </summary>
        private IQueryable<Team_Group> SearchTeams(TeamGroupModel model)
        {
            // Every filter is added with Where, so the criteria are combined with AND; for
            // example, TramNum and RouteType both set keep only teams that match both.
            var query = _session.GetAll();
            // Kept as a query rather than a list, so the product-name and department filters below
            // are composed into the same query and matched on ProductCode.
            var products = _session.GetAll<Hot_Information>();
            if (!model.TramNum.IsNullOrEmpty())
                query = query.Where(a => a.TramNum.Contains(model.TramNum));
            if (!model.ProductCode.IsNullOrEmpty())
                query = query.Where(a => a.ProductCode == model.ProductCode);
            if (!model.ProductName.IsNullOrEmpty())
                query = query.Where(a => products.Any(p => p.InformationCode == a.ProductCode && p.InformationName.Contains(model.ProductName)));
            if (!model.Department.IsNullOrEmpty())
                query = query.Where(a => products.Any(p => p.InformationCode == a.ProductCode && p.Department == model.Department));
            if (model.RouteType.HasValue)
                query = query.Where(a => a.RouteType == model.RouteType);
            if (model.ProductType.HasValue)
                query = query.Where(a => a.ProductType == model.ProductType);
            if (model.TramState.HasValue)
                query = query.Where(a => a.TramState == model.TramState);
            if (model.ApprovalStatus.HasValue)
                query = query.Where(a => a.ApprovalStatus == model.ApprovalStatus);
            // Both date pairs are inclusive bounds, and each end may be given alone: only
            // StateDate set keeps teams leaving on or after it, with no upper limit.
            if (model.StateDate.HasValue)
                query = query.Where(a => a.LeaveDate >= model.StateDate);
            if (model.EndDate.HasValue)
                query = query.Where(a => a.LeaveDate <= model.EndDate);
            if (model.BackStateDate.HasValue)
                query = query.Where(a => a.ComeBackDate >= model.BackStateDate);
            if (model.BackEndDate.HasValue)
                query = query.Where(a => a.ComeBackDate <= model.BackEndDate);
            // LeaveDate then TramNum gives a fixed order, which paging needs so that a team does
            // not shift between pages.
            return query.OrderBy(a => a.LeaveDate).ThenBy(a => a.TramNum);
        }

        /// <summary>
        /// 分页取团,带产品名称、产品部门和提前报名天数
        /// </summary>
        private PagedList<TeamGroupModel> ToTeamPage(IQueryable<Team_Group> query, int pageIndex, int pageSize)
        {
            PagedList<TeamGroupModel> list = query.ToPagedList(pageIndex, pageSize).ToMapList(new PagedList<TeamGroupModel>());
            foreach (TeamGroupModel team in list)
            {
                // One product lookup is made per team on the page; a team whose ProductCode has no
                // product does not get ProductName, Department or AdvanceDays set here.
                var product = _session.GetAll<Hot_Information>().FirstOrDefault(a => a.InformationCode == team.ProductCode);
                if (product != null)
                {
                    team.ProductName = product.InformationName;
                    team.Department = product.Department;
                    team.AdvanceDays = product.AdvanceDays;
                }
            }
            return list;
        }

        /// <summary>
        /// 团列表(分页)
        /// </summary>
        public PagedList<TeamGroupModel> GetTeamGroupPage(TeamGroupModel model, int pageIndex, int pageSize)
        {
            return ToTeamPage(SearchTeams(model), pageIndex, pageSize);
        }

        /// <summary>
        /// 团列表(实收):只取有已收款(实收大于0)的未取消订单的团
        /// </summary>
        public PagedList<TeamGroupModel> GetTeamGroupPageSetup(TeamGroupModel model, int pageIndex, int pageSize)
        {
            // Team numbers that have at least one order which is not cancelled and has TotalPaid
            // above 0; a team with several such orders still appears once, because the filter
            // below only tests membership.
            var paid = from t in _session.GetAll<Team_Orders>()
                       join o in _session.GetAll<VT_Orders>() on t.OrdersCode equals o.OrdersCode
                       where o.OrderState != 3 && o.TotalPaid > 0//订单状态=3(取消)
                       select t.TeamNum;
            return ToTeamPage(SearchTeams(model).Where(a => paid.Contains(a.TramNum)), pageIndex, pageSize);
        }

        /// <summary>
        /// 团列表(新):页码、每页条数不给时取第1页、每页10条
        /// </summary>
        public PagedList<TeamGroupModel> GetTeamGroupPageNew(TeamGroupModel model, int? pageIndex, int? pageSize)
        {
            // Missing values fall back separately: null and null give page 1 of 10, and pageIndex
            // 3 with no pageSize gives page 3 of 10.
            return ToTeamPage(SearchTeams(model), pageIndex ?? 1, pageSize ?? 10);
        }
    }
}
