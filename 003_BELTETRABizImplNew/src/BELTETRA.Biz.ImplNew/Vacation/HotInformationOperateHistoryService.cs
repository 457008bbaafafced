/*
 * Records one operation on a product as a Hot_Information_OperateHistory row and returns the saved
 * values through the same model.
 */
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 产品操作历史
    /// </summary>
    public partial class HotInformationOperateHistoryService : BaseService<Hot_Information_OperateHistory>
    {
        /// <summary>
        /// 记一条操作历史:操作人为当前登录用户,时间为数据库时间
        /// </summary>
        public void AddOperateHistory(HotInformationOperateHistoryModel model)
        {
            var history = new Hot_Information_OperateHistory();
            model.ToMap(history);
            // The code, operator fields and CreateDate are set after mapping, so any values the
            // model holds for them are ignored; a logged-in user is required.
            history.HistoryCode = DBTools.GetSeqNo("55");
            var user = GlobalContext.Current.UserInfo;
            history.OperatorLoginCode = user.Logincode;
            history.OperatorName = user.Name;
            history.OperatorIp = user.LastlyIP;
            history.CreateDate = _session.GetSysDate();
            _session.Add(history);
            _session.SubmitChanges();
            // Maps back after saving, so the caller sees the stored code and time.
            history.ToMap(model);
        }
    }
}
