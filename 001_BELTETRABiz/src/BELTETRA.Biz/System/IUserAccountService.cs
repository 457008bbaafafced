using BELTETRA.Core;
using BELTETRA.Model.Member;
using BELTETRA.Model.Other;

namespace BELTETRA.Biz.System
{
    public interface IUserAccountService
    {
        /// <summary>
        /// AccountModel is passed by ref, so the implementation may replace the caller's instance,
        /// and the result comes back as a MemberInfo.
        /// </summary>
        MemberInfo LoginValidate(ref AccountModel AccountModel);

        /// <summary>
        /// Takes both the account id and the member id, and neither has a default.
        /// </summary>
        bool CheckCookies(string AccountId, long memberId);

        /// <summary>
        /// 更新账户密码
        /// </summary>
        bool UpdatePassword(AccountModel accountModel);

        /// <summary>
        /// 通过ID获取登录信息
        /// </summary>
        /// <param name="AccountId">账户ID</param>
        /// <returns>账户实体</returns>
        AccountModel GetLoginInfoById(string AccountId);

        /// <summary>
        /// 检查当前账户密码是否存在
        /// </summary>
        /// <param name="pwd"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        bool CheckPasswordIsExists(string pwd, string account);

        /// <summary>
        /// 通过登录名获取一个账户信息
        /// </summary>
        /// <param name="loginName">LoginName</param>
        /// <returns></returns>
        AccountModel GetLoginInfoByLoginName(string loginName);        
    }
}
