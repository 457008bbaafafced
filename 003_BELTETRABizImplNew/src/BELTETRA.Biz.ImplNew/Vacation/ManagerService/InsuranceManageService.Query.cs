/*
 * Reads insured travellers per tour group. GetTeamPageList joins tour orders to traveller
 * insurance rows by order code, narrows the groups by the query fields, and keeps only groups with
 * at least one insured traveller. GetTravellerInsuranceByCode lists the insurance rows for one
 * group, sub-product and state, with traveller, group and sub-product details added. Both methods
 * link an order to its group by matching Team_Orders.TeamNum against Team_Group.TramNum.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    /// <summary>
    /// 保险管理:团的游客保险(团 - 团订单 - 订单的游客保险)
    /// </summary>
    public partial class InsuranceManageService
    {
        /// <summary>
        /// 查询有游客保险的团:按团号、团名、产品编号、产品类型、线路类型、团状态、出团日期(StartDate至EndDate)
        /// 和保险子产品过滤,按出团日期排列;PeopleCount为团里买了保险的游客数
        /// </summary>
        public IList<TeamGroupModel> GetTeamPageList(InsuranceQModel qModel)
        {
            // Each row pairs an order's TeamNum with one insured traveller. A traveller with
            // several insurance rows in one group appears more than once here, and the Distinct
            // below removes those repeats.
            var insurances = from o in _session.GetAll<Team_Orders>()
                             join i in _session.GetAll<VT_Traveller_Insurance>() on o.OrdersCode equals i.OrdersCode
                             select new { o.TeamNum, i.TravellerCode, i.SubjoinProductCode };
            // When a sub-product is given, only that insurance counts toward PeopleCount, so
            // groups insured only with other sub-products drop out later.
            if (!qModel.SubjoinProductCode.IsNullOrEmpty())
                insurances = insurances.Where(a => a.SubjoinProductCode == qModel.SubjoinProductCode);

            // The state filter is always applied, unlike the optional filters that follow.
            var teams = _session.GetAll<Team_Group>().Where(a => a.TramState == qModel.TramState);
            // TramNum and TramName match by substring, while ProductCode must match exactly.
            if (!qModel.TramNum.IsNullOrEmpty())
                teams = teams.Where(a => a.TramNum.Contains(qModel.TramNum));
            if (!qModel.TramName.IsNullOrEmpty())
                teams = teams.Where(a => a.TramName.Contains(qModel.TramName));
            if (!qModel.ProductCode.IsNullOrEmpty())
                teams = teams.Where(a => a.ProductCode == qModel.ProductCode);
            if (!qModel.ProductType.IsNullOrEmpty())
            {
                // ProductType and RouteType arrive as strings and are converted before the lambda,
                // so the query compares against a plain local int.
                int productType = qModel.ProductType.ToInt();
                teams = teams.Where(a => a.ProductType == productType);
            }
            if (!qModel.RouteType.IsNullOrEmpty())
            {
                int routeType = qModel.RouteType.ToInt();
                teams = teams.Where(a => a.RouteType == routeType);
            }
            // Both date bounds are inclusive against LeaveDate.
            if (!qModel.StartDate.IsNullOrEmpty())
            {
                var start = qModel.StartDate.ToDateTimeEx();
                teams = teams.Where(a => a.LeaveDate >= start);
            }
            if (!qModel.EndDate.IsNullOrEmpty())
            {
                var end = qModel.EndDate.ToDateTimeEx();
                teams = teams.Where(a => a.LeaveDate <= end);
            }

            // The insurance rows are loaded into memory once, and each group's count below is
            // taken from this list rather than by a query per group.
            var insured = insurances.ToList();
            var list = new List<TeamGroupModel>();
            foreach (var team in teams.OrderBy(a => a.LeaveDate).ToList())
            {
                // Counts distinct travellers for the group. For example, traveller A with two
                // insurance rows and traveller B with one give 2.
                int people = insured.Where(a => a.TeamNum == team.TramNum).Select(a => a.TravellerCode).Distinct().Count();
                // Groups with no insured traveller are left out of the result.
                if (people == 0)
                    continue;
                // PeopleCount is a string on the model, so the count is stored as text.
                var model = team.ToMap(new TeamGroupModel());
                model.PeopleCount = people.ToString();
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// 团(团号)订单里买了某保险子产品、保险状态为state的游客保险,带游客、团和子产品的信息;
        /// PayState为团订单的缴费状态
        /// </summary>
        public List<VtTravellerInsuranceModel> GetTravellerInsuranceByCode(string teamNum, string subjoinProductCode, int state)
        {
            // The three-way join keeps only insurance rows whose traveller exists in VT_Traveller,
            // and ordering by insurance Id gives a repeatable row order.
            var query = from o in _session.GetAll<Team_Orders>()
                        join i in _session.GetAll<VT_Traveller_Insurance>() on o.OrdersCode equals i.OrdersCode
                        join t in _session.GetAll<VT_Traveller>() on i.TravellerCode equals t.TravellerCode
                        where o.TeamNum == teamNum && i.SubjoinProductCode == subjoinProductCode && i.State == state
                        orderby i.Id
                        select new { o, i, t };
            // The group and sub-product are looked up once, outside the loop, because every row
            // shares them. Either may be null, and then the related model fields keep their mapped
            // values.
            var team = _session.GetAll<Team_Group>().FirstOrDefault(a => a.TramNum == teamNum);
            var subjoin = _session.GetAll<Hot_SubjoinProduct>().FirstOrDefault(a => a.SubjoinProductCode == subjoinProductCode);

            var list = new List<VtTravellerInsuranceModel>();
            foreach (var row in query.ToList())
            {
                var model = row.i.ToMap(new VtTravellerInsuranceModel());
                model.TramNum = teamNum;
                // A null PayState on the order becomes 0.
                model.PayState = row.o.PayState ?? 0;
                model.TravellerName = row.t.TravellerName;
                model.TravellerSex = row.t.TravellerSex;
                model.CardNum = row.t.CardNum;
                model.TravellerBirthday = row.t.TravellerBirthday;
                if (team != null)
                {
                    model.ProductName = team.TramName;
                    model.LeaveDate = team.LeaveDate;
                    model.EndDate = team.ComeBackDate;
                    // Null TravelDays and TramState fall back to 0.
                    model.TravelDays = team.TravelDays ?? 0;
                    model.TramState = team.TramState ?? 0;
                }
                if (subjoin != null)
                    model.SubjoinProductName = subjoin.SubjoinProductName;
                list.Add(model);
            }
            return list;
        }
    }
}
