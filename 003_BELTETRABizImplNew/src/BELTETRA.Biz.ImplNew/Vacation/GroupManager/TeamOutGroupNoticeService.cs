/*
 * Records an out-group notice for a team order and updates that order's state.
 * AddTeaOutGroupNotice drives the flow: AddTeaOutGroup builds the notice row with creator details
 * from the current user context and a generated code, UpdateOrder sets the main order's operate
 * state, and UpdateTeamOrder flags the team order. A single SubmitChanges then submits the
 * session. The notice's TeamNum holds the order code, so IsExist and both GetPath overloads look
 * notices up by that code.
 */
namespace BELTETRA.Biz.Vacation.GroupManager {
    using BELTETRA.Biz;
    using BELTETRA.Core;
    using BELTETRA.NewModels.Model.Vacation;
    using BELTETRA.Persistence;
    using BELTETRA.Biz.Vacation.OrderManager;
    using BELTETRA.Core.Web;
    using BELTETRA.Model.System;
    using EmployeeModel = BELTETRA.Model.System.EmployeeModel;
    using BELTETRA.Model.Common;
    using global::System.Linq;


    public class TeamOutGroupNoticeService : BaseService<Team_OutGroupNotice> {

        /// <summary>
        /// 添加出团通知
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public string AddTeaOutGroupNotice(TeamOutGroupNoticeModel model)
        {
            // The generated notice code is kept here and returned only after the order updates and
            // SubmitChanges have run.
            var outCode = AddTeaOutGroup(model);

            UpdateOrder(model.OrdersCode);
            UpdateTeamOrder(model.OrdersCode);
            // Neither AddTeaOutGroup nor UpdateTeamOrder calls SubmitChanges, so this call is
            // where the new notice and the team order changes are submitted together.
            this._session.SubmitChanges();
            return outCode;
        }
        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool IsExist(string code)
        {
            var outNotice = this._session.Get(a => a.TeamNum == code);
            if (outNotice != null) return true;
            else return false;
        }
        /// <summary>
        /// 获取出团通知文件信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public TeamOutGroupNoticeModel GetPath(string code)
        {
            var outNotice = this._session.Get(a => a.TeamNum == code);
            // A missing notice yields an empty model rather than null, so callers need no null
            // check.
            if (this.IsExist(code)) return outNotice.ToMap<Team_OutGroupNotice, TeamOutGroupNoticeModel>(new TeamOutGroupNoticeModel());
            else return new TeamOutGroupNoticeModel();
        }

        /// <summary>
        ///  获取文件路径
        /// </summary>
        /// <param name="teamNum"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public string GetPath(string teamNum,int type)
        {
            var path = this._session.Get(a => a.TeamNum == teamNum);
            // A type of 1 selects the notice file; any other value, such as 0 or 2, selects the
            // balance file.
            if (type == 1) return path.FilePath;
            else return path.BalanceFilePath;
        }
        /// <summary>
        /// 操作状态
        /// </summary>
        /// <param name="ordersCode"></param>
        public void UpdateOrder(string ordersCode)
        {
            new VtMainOrder().UpdateOrderOperateState(ordersCode, 408);
        }
        public string AddTeaOutGroup(TeamOutGroupNoticeModel model)
        {
            Team_OutGroupNotice outNotice = new Team_OutGroupNotice();
            outNotice.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            outNotice.CreateDate = DBTools.GetSysDate();
            outNotice.CreateName = ((EmployeeModel)GlobalContext.Current.UserInfo).Name;
            outNotice.FileName = model.FileName;
            outNotice.FilePath = model.FilePath;
            // The notice code comes from the database sequence helper with argument "18", and it
            // is the value the public add method returns.
            outNotice.OutNoticeCode = DBTools.GetSeqNo("18");
            outNotice.BalanceFileName = model.BalanceFileName;
            outNotice.BalanceFilePath = model.BalanceFilePath;
            // TeamNum is filled from the order code, which is why the lookups by TeamNum are
            // called with an order code.
            outNotice.TeamNum = model.OrdersCode;
            this._session.Add(outNotice);
            return outNotice.OutNoticeCode;
        }

        /// <summary>
        /// 修改订单状态
        /// </summary>
        /// <param name="ordersCode"></param>
        public void UpdateTeamOrder(string ordersCode)
        {
            // When no team order matches, nothing changes; otherwise the first match is updated,
            // and the caller's SubmitChanges submits it.
            var team = this._session.GetAll<Team_Orders>().Where(a => a.OrdersCode == ordersCode).FirstOrDefault();
            if (team != null)
            {
                team.IsOutTeamInform = 1;
                team.ClusteringDate = DBTools.GetSysDate();
            }
        }
    }
}
