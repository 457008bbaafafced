/*
 * Logs a member in by encrypting the typed password and comparing it with the stored value. The
 * login name may match the login name, mobile or email of a valid account, and the account is
 * joined to its member record for name and sex. On success the account row is copied into the
 * caller's model, and a MemberInfo built from both is stored as the current online member.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Model.Member;
using BELTETRA.Model.Other;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.System
{
    public partial class UserAccountService
    {
        /// <summary>
        /// 会员登录验证:登录名(或手机、邮箱)和密码(加密后比较)相符且账户有效时,
        /// 填充账户信息并返回登录的会员,同时记为当前在线会员;否则返回null
        /// </summary>
        public MemberInfo LoginValidate(ref AccountModel AccountModel)
        {
            // A ref parameter cannot be used inside a query expression, so the model is copied to
            // a local first.
            var temp = AccountModel;
            // Encrypting first lets the comparison run against the stored encrypted password.
            string password = Security.ToEncrypt(temp.Password);
            var account = (from a in _session.GetAll()
                           join m in _session.GetAll<Mem_Member>() on a.MemberId equals m.MemberId
                           where (a.LoginName == temp.LoginName || a.LoginMobile == temp.LoginName || a.LoginEmail == temp.LoginName)
                              && a.Password == password && a.IsValid == 1
                           select new { Account = a, m.CnName, m.Sex }).FirstOrDefault();
            if (account == null)
            {
                return null;
            }
            // The caller's AccountModel is filled from the matched account row.
            account.Account.ToMap(AccountModel);
            var member = new MemberInfo
            {
                LoginName = account.Account.LoginName,
                AccountId = account.Account.AccountId,
                memberId = account.Account.MemberId,
                CnName = account.CnName,
                Sex = account.Sex.ToString()
            };
            // Stored only after a successful match, so a failed login leaves the current online
            // member unchanged.
            GlobalContext.Current.memberOnlineInfo = member;
            return member;
        }
    }
}
