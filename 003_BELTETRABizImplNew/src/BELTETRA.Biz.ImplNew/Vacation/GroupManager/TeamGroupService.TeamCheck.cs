/*
 * Stamps a team, found by team number, with who did an action and when: printing its delegation
 * slip, or changing its single-team accounting approval status. Both store the current login id,
 * or null when no user is logged in.
 */
using System;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    public partial class TeamGroupService
    {
        /// <summary>
        /// 记录团的委托打印单的打印时间和打印人
        /// </summary>
        public void UpdatePrint(string tramNum)
        {
            var team = _session.Get(a => a.TramNum == tramNum);
            team.PrintDate = DBTools.GetSysDate();
            team.PrintBy = GlobalContext.Current.UserInfo == null ? (Guid?)null : GlobalContext.Current.UserInfo.LoginId;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改团(按团号)的单团核算审核状态,记录审核人和审核时间
        /// </summary>
        public void UpdateTeamGrouState(TeamGroupModel model)
        {
            // ApprovalStatus is written exactly as given, so the caller decides which status
            // applies.
            var team = _session.Get(a => a.TramNum == model.TramNum);
            team.ApprovalStatus = model.ApprovalStatus;
            team.CheckBy = GlobalContext.Current.UserInfo == null ? (Guid?)null : GlobalContext.Current.UserInfo.LoginId;
            team.CheckDate = DBTools.GetSysDate();
            _session.SubmitChanges();
        }
    }
}
