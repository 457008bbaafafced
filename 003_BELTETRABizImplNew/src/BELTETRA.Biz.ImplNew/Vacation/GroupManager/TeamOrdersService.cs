/*
 * Keeps the link records between group tours and their orders, kept in the Team_Orders table, in
 * sync and answers questions about them. Team_Orders rows are matched to VT_Orders by OrdersCode,
 * and rows whose order state is 3 (cancelled) are left out of head counts. AddTeamOeders saves a
 * link and then raises the order count stored on the tour's TeamGroup record. UpdateTeamState adds
 * up the non-cancelled head count, compares it with the tour's minimum, and writes the resulting
 * grouped flag both to the tour and to every order on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Data;

using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    /// <summary>
    /// 成团从订单表CCT_operate.dbo.Team_Orders（新表）  2015-11-3
    /// </summary>
    public partial class TeamOrdersService : BaseService<BELTETRA.Persistence.Team_Orders>
    {
        /// <summary>
        /// 是否存在此订单的记录
        /// </summary>
        /// <param name="code">根据散拼订单号订单号判断</param>
        /// <returns>返回结果：true存在结果，false不存在记录</returns>
        public bool IsExistOrder(string code)
        {
            // Checks by order code, not by Id, and returns true whenever the lookup finds a
            // record.
            Persistence.Team_Orders teamOrders = _session.Get(a => a.OrdersCode == code);
            if (teamOrders == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model">修改的model</param>
        public void UpdateTeamOeders(BELTETRA.NewModels.Model.Vacation.TeamOrdersModel model)
        {
            // When a link for this order code exists, the changes are saved. Otherwise a new link
            // is created through AddTeamOeders, which also raises the tour's order count.
            if (IsExistOrder(model.OrdersCode))
            {
                Persistence.Team_Orders teamOutInform = _session.GetById(model.Id);
                _session.SubmitChanges();
            }
            else
            {
                //增加一条记录
                AddTeamOeders(model);
            }
        }

        /// <summary>
        /// 删除一条订单信息
        /// </summary>
        /// <param name="code">订单号</param>
        public void DeleteTeamOeders(string code)
        {
            // The query is deferred. ToList below loads every match first, so the loop deletes
            // from a fixed list, and one SubmitChanges then commits all the deletions together.
            IQueryable<Persistence.Team_Orders> models = _session.GetAll()
               .Where(a => a.OrdersCode == code);
            foreach (Persistence.Team_Orders model in models.ToList())
            {

                _session.DeleteBy<BELTETRA.Persistence.Team_Orders>(model);
            }
            _session.SubmitChanges();
        }
        /// <summary>
        /// 根据团号查询订单人数
        /// </summary>
        /// <param name="teamNum">团号</param>
        /// <returns></returns>
        public int GetTeamOrdersNumByTeamNum(string teamNum)
        {
            // Both queries stay deferred until the join below runs, so the filtering happens in a
            // single query.
            var teamOrderss = _session.GetAll()
                .Where(a => a.TeamNum == teamNum);

            // Cancelled orders are removed here, so their travellers don't count toward the total.
            var vt = _session.GetAll<BELTETRA.Persistence.VT_Orders>()
             .Where(a => a.OrderState != 3);//订单状态=3(取消)  同时订单不为取消状态子订单信息

            // Because this is an inner join, a link with no matching VT_Orders row is dropped. A
            // link matching two order rows would count its Number twice. Sum over int? skips null
            // Numbers and gives 0 when nothing matches, e.g. links of 2 and 3 people give 5.
            var TeamOrders = teamOrderss
              .Join(vt, t => t.OrdersCode, o => o.OrdersCode, (t, o) => new BELTETRA.NewModels.Model.Vacation.TeamOrdersModel
              {
                  Number = t.Number,
                  OrdersCode = t.OrdersCode,
              }).ToList().Sum(a => a.Number);

            if (TeamOrders != null)
            {
                return TeamOrders.Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">增加的model</param>
        public void AddTeamOrders(BELTETRA.NewModels.Model.Vacation.TeamOrdersModel model)
        {
            BELTETRA.Persistence.Team_Orders newTeamOrders = new Team_Orders();
            // AutoMapper copies the matching properties from the model. Unlike AddTeamOeders, this
            // path doesn't generate a TeamOrdersCode or touch the tour's order count.
            BELTETRA.Core.AutoMapper.ToMap(model, newTeamOrders);
            _session.Add(newTeamOrders);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">增加的model</param>
        public void AddTeamOeders(BELTETRA.NewModels.Model.Vacation.TeamOrdersModel model)
        {
            BELTETRA.Persistence.Team_Orders newTeamOrders = new Team_Orders();
            // Each link gets a new code from the shared sequence generator instead of taking one
            // from the model.
            newTeamOrders.TeamOrdersCode = BELTETRA.Core.DBTools.GetSeqNo("20");
            newTeamOrders.TeamNum = model.TeamNum;
            newTeamOrders.ProductCode = model.ProductCode;
            newTeamOrders.OrdersCode = model.OrdersCode;
            newTeamOrders.OrderSource = model.OrderSource;
            newTeamOrders.TeamDate = model.TeamDate;
            newTeamOrders.PayState = model.PayState;
            newTeamOrders.Number = model.Number;
            newTeamOrders.IsClusteringInform = model.IsClusteringInform;
            newTeamOrders.IsOutTeamInform = model.IsOutTeamInform;
            newTeamOrders.ClusteringDate = model.ClusteringDate;
            newTeamOrders.OutTeamDate = model.OutTeamDate;
            newTeamOrders.TicketPrintState = model.TicketPrintState;
            // The link is committed first, and the tour counter is updated afterwards through a
            // separate TeamGroupService. If that update fails, the link stays saved.
            _session.Add(newTeamOrders);
            _session.SubmitChanges();
            TeamGroupService TeamServer = new TeamGroupService();
            TeamGroupModel queryTeamModel = TeamServer.GetTeamModel(new TeamGroupModel { TramNum = newTeamOrders.TeamNum});
            // A null counter starts at 1, and any other value goes up by one, e.g. 5 becomes 6.
            queryTeamModel.OrdersNum = queryTeamModel.OrdersNum.HasValue ? queryTeamModel.OrdersNum + 1 : 1;
            // Only the tour number and the new count are passed on. The rest of the fetched
            // TeamGroupModel is left as it is.
            TeamServer.UpdateGroupOrdersNum(newTeamOrders.TeamNum, queryTeamModel.OrdersNum.Value);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="model">修改的model</param>
        public void UpdateTeamOrders(BELTETRA.NewModels.Model.Vacation.TeamOrdersModel model)
        {
             // Finds the first link for the order code and stamps its TeamDate with the database's
             // system date.
             var maintenance = _session.GetAll().Where(a => a.OrdersCode == model.OrdersCode).FirstOrDefault();
             maintenance.TeamDate = BELTETRA.Core.DBTools.GetSysDate();
             _session.SubmitChanges();               
        }

        /// <summary>
        /// 获取订单列表
        /// </summary>
        /// <param name="model">请求参数model对象</param>
        /// <param name="orderState">订单状态</param>
        /// <returns>返回集合</returns>
        public IList<BELTETRA.NewModels.Model.Vacation.VtOrdersModel> GetOrdersNewByTeamNum(BELTETRA.NewModels.Model.Vacation.TeamOrdersModel model, int? orderState)
        {
            IList<BELTETRA.NewModels.Model.Vacation.VtOrdersModel> list = null;
            // With state 3, the result keeps orders that aren't cancelled, plus any link whose
            // source is 3 or 4 even if its order is cancelled. With a null state, it keeps only
            // sources 3 and 4. Any other value returns null.
            if (orderState == 3)
            {
                var teamOrder = _session.GetAll<BELTETRA.Persistence.Team_Orders>();
                var orders = _session.GetAll<BELTETRA.Persistence.VT_Orders>();
                // Only OrdersCode is filled in. Every other property of each result keeps its
                // default value.
                list = teamOrder
                 .Join(orders, b => b.OrdersCode, a => a.OrdersCode, (b, a) => new
                 {
                     b,
                     a
                 })
                .Where(h => h.b.TeamNum == model.TeamNum && (h.a.OrderState != 3 || h.b.OrderSource == 3 || h.b.OrderSource == 4) && h.b.IsClusteringInform == model.IsClusteringInform)
                .Select(h => new BELTETRA.NewModels.Model.Vacation.VtOrdersModel
                {
                    OrdersCode = h.a.OrdersCode //订单号
                }).ToList();
            }
            else if (orderState == null)
            {
                var teamOrder = _session.GetAll<BELTETRA.Persistence.Team_Orders>();
                var orders = _session.GetAll<BELTETRA.Persistence.VT_Orders>();
                // This branch fills only OrderSource, which is read from the VT_Orders row, not
                // from the link.
                list = teamOrder
                .Join(orders, b => b.OrdersCode, a => a.OrdersCode, (b, a) => new { b, a })
                .Where(h => h.b.TeamNum == model.TeamNum && (h.b.OrderSource == 3 || h.b.OrderSource == 4) && h.b.IsClusteringInform == model.IsClusteringInform)
                .Select(h => new BELTETRA.NewModels.Model.Vacation.VtOrdersModel
                {
                    OrderSource = h.a.OrderSource //订单来源
                }).ToList();
            }
            return list;
        }
        /// <summary>
        /// 根据团号查询所有管理订单列表
        /// </summary>
        /// <param name="model">TeamOrdersModel   mode</param>
        /// <returns></returns>
        public IList<BELTETRA.NewModels.Model.Vacation.TeamOrdersModel> GetTeamOrdersNewByTeamNum(BELTETRA.NewModels.Model.Vacation.TeamOrdersModel model)
        {
            var TeamOrders = _session.GetAll();
            // Each filter is added only when its field is given, so a model with no filters at all
            // returns every link in the table.
            if (!model.TeamNum.ToTrim().IsNullOrEmpty())
            {
                TeamOrders = TeamOrders.Where(a => a.TeamNum == model.TeamNum);
            }
            // A null IsClusteringInform or OrderSource means no filter, not a match on null.
            if (model.IsClusteringInform != null)
                TeamOrders = TeamOrders.Where(a => a.IsClusteringInform == model.IsClusteringInform);
            if (model.OrderSource != null)
                TeamOrders = TeamOrders.Where(a => a.OrderSource == model.OrderSource);

            // The projection runs in the query, so only these columns are read. ToList then runs
            // it once.
            var TeamOrdersNew = TeamOrders
                .Select(a => new BELTETRA.NewModels.Model.Vacation.TeamOrdersModel
                {
                    Id = a.Id,
                    TeamOrdersCode = a.TeamOrdersCode,
                    TeamNum = a.TeamNum,
                    ProductCode = a.ProductCode,
                    OrdersCode = a.OrdersCode,
                    OrderSource = a.OrderSource,
                    TeamDate = a.TeamDate,
                    PayState = a.PayState,
                    Number = a.Number,
                    IsClusteringInform = a.IsClusteringInform,
                    IsOutTeamInform = a.IsOutTeamInform,
                    ClusteringDate = a.ClusteringDate,
                    OutTeamDate = a.OutTeamDate,
                    TicketPrintState = a.TicketPrintState
                });
            return TeamOrdersNew.ToList();
        }

        /// <summary>
        /// 根据团号查询所有管理订单列表
        /// </summary>
        /// <param name="teamNum">团号</param>
        /// <returns></returns>
        public List<BELTETRA.NewModels.Model.Vacation.TeamOrdersModel> GetTeamOrdersModel(string teamNum)
        {
            List<BELTETRA.NewModels.Model.Vacation.TeamOrdersModel> teamOrdersModelList = new List<BELTETRA.NewModels.Model.Vacation.TeamOrdersModel>();
            // Unlike the method above, the tour number is always matched exactly here, even when
            // it is null or empty, and the mapping is done by AutoMapper instead of by hand.
            List<Persistence.Team_Orders> TeamOrdersList = _session.GetAll<Persistence.Team_Orders>().Where(a => a.TeamNum == teamNum).ToList();
            BELTETRA.Core.AutoMapper.ToMapList(TeamOrdersList, teamOrdersModelList);
            return teamOrdersModelList;
        }
        /// <summary>
        /// 查出散团下所有订单的model对象集合
        /// </summary>
        /// <param name="code">散拼订单编号</param>
        /// <param name="OrderState"></param>
        /// <returns>业务实体集合</returns>
        public IList<BELTETRA.NewModels.Model.Vacation.TeamOrdersModel> GetTeamOrdersModelListByTeam(string code, int? OrderState)
        {
            // The OrderState argument is ignored, and cancelled orders are always excluded.
            var teams = _session.GetAll().Where(a => a.TeamNum == code);
            IList<BELTETRA.NewModels.Model.Vacation.TeamOrdersModel> teamOrdersModelList = new List<BELTETRA.NewModels.Model.Vacation.TeamOrdersModel>();
            var orders = _session.GetAll<BELTETRA.Persistence.VT_Orders>();
            // Only Number and OrdersCode are filled, which is all that UpdateTeamState needs.
            teamOrdersModelList = teams
                .Join(orders, a => a.OrdersCode, b => b.OrdersCode, (a, b) => new { a, b })
                .Where(h => h.b.OrderState != 3)//订单状态=3(取消)  同时订单不为取消状态子订单信息
                .Select(h => new BELTETRA.NewModels.Model.Vacation.TeamOrdersModel
                {
                    Number = h.a.Number,//人数
                    OrdersCode = h.a.OrdersCode //订单号
                })
                .ToList();
            return teamOrdersModelList;
        }

        /// <summary>
        /// 成团的时候更新成团状态
        /// </summary>
        /// <param name="teamNumber">团号</param>
        public void UpdateTeamState(string teamNumber)
        {
            //成团  EnumTeamState.NotTeamed=0   EnumTeamState.Teamed =1
            var team = _session.GetAll<BELTETRA.Persistence.Team_Group>().Where(a => a.TramNum == teamNumber).FirstOrDefault();

            // If no tour has this number, nothing changes.
            if (team != null)
            {
                var information = new ProductBaseInfoService().GetInfoByCode(new NewModels.Model.Vacation.HotInformationModel { InformationCode = team.ProductCode });
                int? MinClusteringNum = team.MinClusteringNum;
                // Only non-cancelled orders are used, so a cancellation can take a tour back below
                // its minimum.
                IList<BELTETRA.NewModels.Model.Vacation.TeamOrdersModel> teamOrdersModelList = GetTeamOrdersModelListByTeam(teamNumber, null);//获取定制团下的订单信息
                TeamGroupService teamGroupService = new TeamGroupService();
                // Example: orders of 2 and 3 people with a minimum of 4 give 5 >= 4, so the state
                // is 1. If MinClusteringNum is null, the lifted comparison is false and the state
                // is 0.
                var state = teamOrdersModelList.Sum(b => b.Number.Value) >= MinClusteringNum ? 1 : 0;
                // The tour's state is written before the orders, and each order gets the same
                // value.
                teamGroupService.UpdateTeam(teamNumber, state);
                foreach (var model in teamOrdersModelList)
                {

                    Parameter[] param = new Parameter[]
                    {
                        new Parameter("OrdersCode", DbType.String, model.OrdersCode),
                        new Parameter("IsTeam", DbType.Int32, state.ToString())
                    };
                    // Each order is updated separately with its own parameter array, and the state
                    // is passed as a string typed Int32.
                    new OrderManager.VtMainOrder().UpdateOrder(param);
                }
            }

        }
        /// <summary>
        /// Returns 1 when at least one link has this order code, and 0 when none does.
        /// </summary>
        public int IsTeamOrders(string code)
        {
            // Every matching row is loaded only so they can be counted.
            var affirmtom = _session.GetAll().Where(a => a.OrdersCode == code).ToList();
            if (affirmtom.Count > 0)
            { return 1; }
            return 0;

        }
    }
}
