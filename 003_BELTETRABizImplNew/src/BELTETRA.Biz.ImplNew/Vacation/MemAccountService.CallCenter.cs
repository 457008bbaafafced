/*
 * Member-account operations for the call center. Adding and deducting points is handed to the
 * member service, which is resolved through the service locator. Travel-card balance edits and
 * login-name checks work on the account table directly.
 */
using System;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Biz.Member;
using CommonServiceLocator;
using BELTETRA.NewModels.Model.MemTravelCard;

namespace BELTETRA.Biz.Vacation
{
    public partial class MemAccountService
    {
        /// <summary>
        /// 给会员账户累加积分(可用积分与累计积分各加model.Points)
        /// </summary>
        public void AddPointByAccountId(MemAccountModel model)
        {
            // The member service is resolved on each call and does the update itself; this class
            // keeps no point logic of its own.
            ServiceLocator.Current.GetInstance<IMemberService>().UpdateMemberPointsByAdd(model.AccountId, model.Points);
        }

        /// <summary>
        /// 从会员账户扣减可用积分model.Points
        /// </summary>
        public void ReducePointByAccountId(MemAccountModel model)
        {
            ServiceLocator.Current.GetInstance<IMemberService>().UpdateMemberPointsByLessen(model.AccountId, model.Points);
        }

        /// <summary>
        /// 把会员账户的旅游卡余额改为model.TravelCardBalance
        /// </summary>
        public void ModifyTravelCardBalance(MemAccountModel model)
        {
            // Finds the account by AccountId, sets the new balance, and stamps the current user's
            // login code and the database time before saving.
            var account = _session.Get(a => a.AccountId == model.AccountId);
            account.TravelCardBalance = model.TravelCardBalance;
            account.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            account.ModifiedDate = DBTools.GetSysDate();
            _session.SubmitChanges();
        }

        /// <summary>
        /// 登录名是否已被会员账户使用
        /// </summary>
        public bool CheckLoginNameIsExists(string LoginName)
        {
            // Trims the name first so that leading or trailing spaces do not hide an existing
            // match.
            string loginName = LoginName.ToTrim();
            return _session.IsExists(a => a.LoginName == loginName);
        }

        /// <summary>
        /// 会员的登录名,没有该会员的账户时为null
        /// </summary>
        public string GetLoginNameByMemberId(object MemberId)
        {
            // MemberId arrives as object and is converted to long, so either a boxed number or a
            // numeric string can be passed.
            long memberId = Convert.ToInt64(MemberId);
            var account = _session.Get(a => a.MemberId == memberId);
            return account == null ? null : account.LoginName;
        }
    }
}
