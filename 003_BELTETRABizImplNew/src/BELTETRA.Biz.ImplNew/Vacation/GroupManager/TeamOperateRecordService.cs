/*
 * Writes one operation-log row for a team action. It first fills the caller's model with the
 * current user's id, name, IP and role names, a database date and a sequence code, then copies the
 * model into a Team_Operate_Record entity and saves it. The passed-in model is changed as a side
 * effect.
 */
using System;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;using BELTETRA.Core;using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model;
using BELTETRA.Model.System;
using EmployeeModel = BELTETRA.Model.System.EmployeeModel;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    public partial class TeamOperateRecordService:BaseService<Team_Operate_Record>
    {
        public void Add(TeamOperateRecordModel model)
        {
            Team_Operate_Record reocrdModel = new Team_Operate_Record();

            // With no logged-in user, OperatorId becomes Guid.Empty and the name and IP become
            // null. Otherwise UserInfo is cast to EmployeeModel to read the id and name.
            model.OperatorId = BELTETRA.Core.Web.GlobalContext.Current.UserInfo == null ? Guid.Empty : ((EmployeeModel)BELTETRA.Core.Web.GlobalContext.Current.UserInfo).EmployeeId;
            model.OperatorName = BELTETRA.Core.Web.GlobalContext.Current.UserInfo == null ? null : ((EmployeeModel)BELTETRA.Core.Web.GlobalContext.Current.UserInfo).Name;
            model.OpDate = DBTools.GetSysDate();
            model.TeamORCode = DBTools.GetSeqNo("71");
            model.OperatorIp = BELTETRA.Core.Web.GlobalContext.Current.UserInfo == null ? null : BELTETRA.Core.Web.GlobalContext.Current.UserInfo.LastlyIP;

            foreach (RoleModel role in GlobalContext.Current.LoginUserRoles)
            {
                // Role names are appended with no separator onto whatever OperatorRole already
                // holds; roles "A" and "B" on an empty field give "AB".
                model.OperatorRole += role.RoleName;
            };

            // Mapping runs after every stamp above so the entity receives them.
            model.ToMap<TeamOperateRecordModel, Team_Operate_Record>(reocrdModel);

            this._session.Add(reocrdModel);
            this._session.SubmitChanges();
        }
    }
}
