/*
 * Reads, adds and deletes settlement detail rows (Team_GroupDetail) for a team. Each row is linked
 * to a team by TeamNum and identified by its own GroupDetailCode, which is generated on insert.
 * Reads copy entity fields into TeamGroupDetailModel with ToMapList or ToMap. GetTeamGroupDetail
 * also adds TotalPocket, a total of DrawMoney over the team's payouts from
 * VTResourceBalanceService.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    public class TeamGroupDetailService : BaseService<Team_GroupDetail>
    {
        public List<TeamGroupDetailModel> GetResourceCheckModel(string teamNum)
        {
            var model = new List<TeamGroupDetailModel>();
            // A team can have several detail rows, so every row with this TeamNum is loaded and
            // then mapped into the new list.
            var list = _session.GetAll<Team_GroupDetail>().Where(a => a.TeamNum == teamNum).ToList();
            list.ToMapList(model);
            return model;
        }
        /// <summary>
        /// 团队结算单明细添加
        /// </summary>
        /// <param name="detailModel">团队结算单明细实体</param>
        public void AddTeamGroupDetail(TeamGroupDetailModel detailModel)
        {
            var entity = new Team_GroupDetail();
            // The creator, creation date and GroupDetailCode are set here, not taken from
            // detailModel; the remaining fields are copied from the caller.
            entity.CreatedBy = GlobalContext.Current.UserInfo.LoginId;
            entity.CreatedDate = DBTools.GetSysDate();
            entity.OrdersType = detailModel.OrdersType;
            entity.TotalAccounts = detailModel.TotalAccounts;
            entity.TotalPaid = detailModel.TotalPaid;
            entity.GroupDetailCode = DBTools.GetSeqNo("19");
            entity.TeamNum = detailModel.TeamNum;
            entity.OrdersCode = detailModel.OrdersCode;
            entity.Remark = detailModel.Remark;
            _session.Add(entity);
            _session.SubmitChanges();
        }
        /// <summary>
        /// 删除团队结算单明细
        /// </summary>
        /// <param name="code">团队结算单明细编码</param>
        public void DeleteTeamGroupDetail(string code)
        {
            // Deletion is by primary key, so the Id is first looked up from the detail code.
            var id = _session.GetAll().Where(a => a.GroupDetailCode == code).Select(a => a.Id).FirstOrDefault();
            _session.Delete(id);
        }
        /// <summary>
        /// 根据明细编码获取团队结算单明细
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>

        public TeamGroupDetailModel GetTeamGroupDetailModel(string code)
        {
            var entity = _session.Get(a => a.GroupDetailCode == code);
            // The first row with this detail code is mapped into a fresh TeamGroupDetailModel.
            var detail = _session.GetAll().Where(a => a.GroupDetailCode == code).FirstOrDefault();
            return detail.ToMap<Team_GroupDetail, TeamGroupDetailModel>(new TeamGroupDetailModel());
        }
        /// <summary>
        /// 根据团队编号获取团队结算详细。
        /// </summary>
        /// <param name="code">编号</param>
        /// <returns>模型</returns>
        public TeamGroupDetailModel GetTeamGroupDetail(string code)
        {
            //资金占用中的付款
            Team_GroupDetail model = _session.Get<Team_GroupDetail>(a => a.TeamNum == code);
            // When the team has no detail row, the method returns an empty model instead of null.
            if (model != null)
            {
                var model2 = new TeamGroupDetailModel();
                var rbservice = new VTResourceBalanceService();
                // TotalPocket sums DrawMoney over the team's payout list; for example, payouts of
                // 100 and 250 give 350.
                model2.TotalPocket = rbservice.GetPayoutListTeam(code).Select(a => a.DrawMoney).Sum();
                // The entity is mapped onto model2, which already holds TotalPocket, so one object
                // is returned with both the mapped fields and the total.
                return model.ToMap<Team_GroupDetail, TeamGroupDetailModel>(model2);
            }
            return new TeamGroupDetailModel();
        }



    }
}
