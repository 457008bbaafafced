/*
 * Reads and updates member login accounts through the repository held in _session by BaseService.
 * Each method runs a LINQ query over Mem_Account. The check methods return true when at least one
 * row matches, and the lookups copy fields from the matching row into an AccountModel. Only
 * UpdatePassword writes, saving its change through SubmitChanges.
 */
using System;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Persistence;
using BELTETRA.Model.Member;

namespace BELTETRA.Biz.System
{
    public partial class UserAccountService : BaseService<AccountModel, Mem_Account, string>,IUserAccountService
    {
        public UserAccountService(IRepository<Mem_Account> session)
            : base(session)
        {

        }

        /// <summary>
        /// 检查cookies是否有效
        /// </summary>
        public bool CheckCookies(string AccountId, long memberId)
        {
            var b = false;

            // Both the account id and the member id must match the same row, so a cookie whose
            // pair has no row gives false.
            var item = _session.GetAll<Mem_Account>().Where(a => a.AccountId == AccountId && a.MemberId == memberId);
            if (item.ToList().Count > 0)
            {
                b = true;

            }
            return b;
        }

        /// <summary>
        /// 修改密码(根據登錄名查詢)
        /// </summary>
        public bool UpdatePassword(AccountModel accountModel)
        {
            // If several accounts share the login name, only the first one returned is updated. An
            // unknown name returns false before anything is saved.
            Mem_Account account = _session.GetAll<Mem_Account>().FirstOrDefault(a => a.LoginName == accountModel.LoginName);
            if (account == null)
            {
                return false;
            }
            account.Password = accountModel.Password;

            // Saves the Password value assigned to the loaded entity.
            _session.SubmitChanges();
            return true;

        }

        /// <summary>
        /// 判断该账户的密码是否正确
        /// </summary>
        public bool CheckPasswordIsExists(string pwd, string account)
        {
            // pwd is compared directly with the stored Password value, so it must be in the same
            // form as the stored value.
            var temp = _session.GetAll<Mem_Account>().Where(a => a.Password == pwd && a.AccountId == account);
            if (temp.ToList().Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据账户id获取登录帐号信息
        /// </summary>
        public AccountModel GetLoginInfoById(String AccountId)
        {
            var temp = _session.GetAll<Mem_Account>().Where(a => a.AccountId == AccountId);
            // SingleOrDefault returns null when no row has this id and throws when more than one
            // does. Only AccountId is filled in.
            var accountInfo = temp.Select(a => new AccountModel
            {
                AccountId=a.AccountId,
            }).SingleOrDefault();
            return accountInfo;    
        }


        /// <summary>
        /// 根据登录名获取登录帐号信息
        /// </summary>
        public AccountModel GetLoginInfoByLoginName(String loginName)
        {
            var temp = _session.GetAll<Mem_Account>().Where(a => a.LoginName == loginName);
            // FirstOrDefault returns null when no row matches and takes the first row when the
            // login name is shared. The stored password is copied into the result.
            var accountInfo = temp.Select(a => new AccountModel
            {
                AccountId = a.AccountId,
                LoginName=a.LoginName,
                Password=a.Password,
                LoginMobile=a.LoginMobile
            }).FirstOrDefault();
            return accountInfo;

        }

    }
}
