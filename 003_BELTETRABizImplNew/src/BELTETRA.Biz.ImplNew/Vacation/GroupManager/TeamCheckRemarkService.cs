/*
 * Stores remarks against a team settlement code and reads them back with each creator's display
 * name. On insert, the creator, creation time and remark code are set here, not taken from the
 * incoming model. Reads project the stored rows into TeamCheckRemarksModel and then resolve each
 * CreatedBy id through UsersService. Both methods work through the session inherited from
 * BaseService.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Biz.Common;
namespace BELTETRA.Biz.Vacation.GroupManager
{
    public class TeamCheckRemarkService : BaseService<Team_Check_Remarks>
    {
        /// <summary>
        /// 添加团队结算备注
        /// </summary>

        public void AddTeamCheckRemark(TeamCheckRemarksModel model)
        {
            Team_Check_Remarks entity = new Team_Check_Remarks();
            entity.Remark = model.Remark;
            entity.TeamCheckCode = model.TeamCheckCode;
            // The creator is the current login id from GlobalContext, so any creator value on the
            // incoming model is not used.
            entity.CreatedBy = GlobalContext.Current.UserInfo.LoginId;
            entity.RemarkCode = DBTools.GetSeqNo("19");
            entity.CreatedDate = DBTools.GetSysDate();
            entity.BackReasons = model.BackReasons;
            _session.Add(entity);
            _session.SubmitChanges();
            
        }
        /// <summary>
        /// 根据团队结算单，获取团队结算备注集合
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public List<TeamCheckRemarksModel> GetTeamCheckRemarks(string code)
        {
            // Remarks are filtered by settlement code and projected into models first;
            // CreateByName is left for the loop below to fill.
            var model = _session.GetAll().Where(a => a.TeamCheckCode == code).Select(a => new TeamCheckRemarksModel
            {
                Remark = a.Remark,              
                RemarkCode = a.RemarkCode,
                CreatedBy = a.CreatedBy,
                CreatedDate = a.CreatedDate,
                BackReasons = a.BackReasons
            }).ToList();
            // Names are resolved one remark at a time, so ten remarks cost ten GetNameById calls.
            UsersService userService = new UsersService();
            foreach (var item in model)
            {
                var a = userService.GetNameById(item.CreatedBy);
                // A null name is stored as an empty string, so CreateByName is never null in the
                // returned list.
                item.CreateByName = a == null ? "" : a;
            }
            return model;
        }
    }
}
