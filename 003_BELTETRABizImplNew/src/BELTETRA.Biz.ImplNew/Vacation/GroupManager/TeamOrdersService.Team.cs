/*
 * Returns the team order records of one team, joined to their orders so that orders in the
 * excluded state drop out. The records can be narrowed by order source and by the team-formed
 * notice flag, and come back in ascending id order.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    /// <summary>
    /// 成团从订单表(团管理:团下某来源、某通知状态的成团订单)
    /// </summary>
    public partial class TeamOrdersService
    {
        /// <summary>
        /// 团(model.TeamNum)下的成团订单记录:按订单来源(model.OrderSource)和成团通知状态(model.IsClusteringInform)筛选(不给时不限),
        /// 去掉订单状态为orderState(3取消)的订单
        /// </summary>
        /// <param name="model">团号、订单来源、成团通知状态</param>
        /// <param name="orderState">去掉的订单状态</param>
        public IList<TeamOrdersModel> GetOrdersNewByTeamNum(TeamOrdersModel model, int orderState)
        {
            // The join also drops team rows whose OrdersCode has no matching order. orderState is
            // the one state left out, for example 3 for cancelled.
            var teamOrders = from t in _session.GetAll()
                             join o in _session.GetAll<VT_Orders>() on t.OrdersCode equals o.OrdersCode
                             where t.TeamNum == model.TeamNum && o.OrderState != orderState
                             select t;
            // A null value for either criterion means no filter on it.
            if (model.OrderSource.HasValue)
                teamOrders = teamOrders.Where(a => a.OrderSource == model.OrderSource);
            if (model.IsClusteringInform.HasValue)
                teamOrders = teamOrders.Where(a => a.IsClusteringInform == model.IsClusteringInform);
            // The query runs at ToList, and each entity is then mapped to TeamOrdersModel in
            // memory.
            return teamOrders.OrderBy(a => a.Id).ToList().ToModelList(new TeamOrdersModel());
        }
    }
}
