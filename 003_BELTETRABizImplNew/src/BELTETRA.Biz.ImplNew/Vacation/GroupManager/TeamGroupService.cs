/*
 * Creates, reads and updates Team_Group rows, the teams of a product per departure date. Reads
 * find a team by team number or by the pair of product code and leave date, and map it to
 * TeamGroupModel. Each update loads the team by team number, sets only the named fields and saves
 * at once, so fields not named keep their stored values.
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
    /// 团队(出团计划):产品在某出发日期的团,成团人数和状态
    /// </summary>
    public partial class TeamGroupService : BaseService<Team_Group>
    {
        /// <summary>
        /// 添加团
        /// </summary>
        public void AddTeamGroup(TeamGroupModel model)
        {
            // No team number is generated here; TramNum and the other fields come from the model
            // as mapped.
            var team = model.ToMap(new Team_Group());
            _session.Add(team);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 按团号取团;未给团号时按产品编号和出发日期取团
        /// </summary>
        public TeamGroupModel GetTeamModel(TeamGroupModel model)
        {
            var query = _session.GetAll();
            // A given team number wins, and ProductCode and LeaveDate are then ignored. Only with
            // an empty TramNum is the team matched on both, with LeaveDate compared by exact
            // equality, including any time part.
            if (!model.TramNum.IsNullOrEmpty())
                query = query.Where(a => a.TramNum == model.TramNum);
            else
                query = query.Where(a => a.ProductCode == model.ProductCode && a.LeaveDate == model.LeaveDate);
            return query.FirstOrDefault().ToMap(new TeamGroupModel());
        }

        /// <summary>
        /// 按产品编号和团状态查询团
        /// </summary>
        public IList<TeamGroupModel> GetTeamGroup(TeamGroupModel model)
        {
            var query = _session.GetAll();
            if (!model.ProductCode.IsNullOrEmpty())
                query = query.Where(a => a.ProductCode == model.ProductCode);
            if (model.TramState.HasValue)
                query = query.Where(a => a.TramState == model.TramState);
            // With neither ProductCode nor TramState set, every team is returned, earliest
            // departure first.
            return query.OrderBy(a => a.LeaveDate).ToModelList(new TeamGroupModel());
        }

        /// <summary>
        /// 按产品编号和出发日期取团,没有时为null
        /// </summary>
        public TeamGroupModel GetTourInfoByProductCodeAndDate(TeamGroupModel model)
        {
            // Uses the same match as the fallback branch of GetTeamModel, without the team-number
            // branch.
            return _session.GetAll().Where(a => a.ProductCode == model.ProductCode && a.LeaveDate == model.LeaveDate)
                .FirstOrDefault().ToMap(new TeamGroupModel());
        }

        /// <summary>
        /// 按团号取团,没有时为null
        /// </summary>
        public TeamGroupModel GetTourInfoByTreamNum(string tramNum)
        {
            return _session.GetAll().Where(a => a.TramNum == tramNum).FirstOrDefault().ToMap(new TeamGroupModel());
        }

        /// <summary>
        /// 修改团的最小成团人数
        /// </summary>
        public void UpdateMinClusteringNum(TeamGroupModel model)
        {
            var team = _session.Get(a => a.TramNum == model.TramNum);
            team.MinClusteringNum = model.MinClusteringNum;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改团的收客人数和团状态,返回团状态(1已成团)
        /// </summary>
        public int UpdateTeamGroup(int number, int tramState, string tramNum)
        {
            // Number and TramState are overwritten together, and the tramState argument is
            // returned unchanged; for example, tramState 1 stores 1 and returns 1.
            var team = _session.Get(a => a.TramNum == tramNum);
            team.Number = number;
            team.TramState = tramState;
            _session.SubmitChanges();
            return tramState;
        }

        /// <summary>
        /// 修改团的订单数
        /// </summary>
        public void UpdateGroupOrdersNum(string tramNum, int ordersNum)
        {
            var team = _session.Get(a => a.TramNum == tramNum);
            team.OrdersNum = ordersNum;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改团状态(成团、未成团)
        /// </summary>
        public void UpdateTeam(string tramNum, int? tramState)
        {
            var team = _session.Get(a => a.TramNum == tramNum);
            // A null tramState is stored as null.
            team.TramState = tramState;
            _session.SubmitChanges();
        }
    }
}
