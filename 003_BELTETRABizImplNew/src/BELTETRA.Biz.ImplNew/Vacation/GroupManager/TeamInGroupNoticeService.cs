/*
 * Records a group-entry notice file against a team order and marks that order as notified.
 * AddTeaInGroupNotice stages the new notice row, sets the main order's operate state through
 * VtMainOrder and flags the matching Team_Orders row, then calls _session.SubmitChanges once at
 * the end. AddTeaInGroup and UpdateTeamOrder only change objects held by the shared _session, so
 * calling either alone saves nothing until SubmitChanges runs. GetPath reads the stored file path
 * of the notice for an order code.
 */
using System.Linq;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using BELTETRA.Core;
using BELTETRA.Biz.Common;
using BELTETRA.Biz.Vacation.OrderManager;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    public class TeamInGroupNoticeService : BaseService<Team_InGroupNotice>
    {
        public string AddTeaInGroupNotice(TeamInGroupNoticeModel model)
        {
            // The generated notice code is kept here so it can be returned after the order updates
            // and the submit have run.
            var resVal = AddTeaInGroup(model);
            UpdateOrder(model.OrdersCode);
            UpdateTeamOrder(model.OrdersCode);
            // One submit covers the staged notice and the Team_Orders edits; leaving it out keeps
            // them unsaved in the session.
            _session.SubmitChanges();
            return resVal;
        }

        public void UpdateOrder(string ordersCode)
        {
            new VtMainOrder().UpdateOrderOperateState(ordersCode, 407);
        }
        public string AddTeaInGroup(TeamInGroupNoticeModel model)
        {
            Team_InGroupNotice inGroup = new Team_InGroupNotice();
            inGroup.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            inGroup.CreateDate = DBTools.GetSysDate();
            // Name is read by casting the current user info to EmployeeModel, so this expects the
            // logged-in user to be an employee.
            inGroup.CreateName = ((BELTETRA.Model.System.EmployeeModel)GlobalContext.Current.UserInfo).Name;
            inGroup.FileName = model.FileName;
            inGroup.FilePath = model.FilePath;
            // The notice code comes from the database sequence helper with the "19" argument and
            // is what the caller gets back.
            inGroup.InNoticeCode = DBTools.GetSeqNo("19");
            inGroup.OrdersCode = model.OrdersCode;
            _session.Add(inGroup);
            return inGroup.InNoticeCode;
        }

        public void UpdateTeamOrder(string ordersCode)
        {
            var model = _session.GetAll<Team_Orders>().Where(a => a.OrdersCode == ordersCode).FirstOrDefault();
            // Setting the flag to 1 and stamping the database date only changes the tracked
            // entity; nothing is written until the caller submits.
            model.IsClusteringInform = 1;
            model.ClusteringDate = DBTools.GetSysDate();
        }

        public string GetPath(string orderCode)
        {
            return _session.Get(a => a.OrdersCode == orderCode).FilePath;
        }
 
    }
}
