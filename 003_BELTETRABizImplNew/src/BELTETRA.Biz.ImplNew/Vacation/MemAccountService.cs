/*
 * Base part of the member-account service, bound to the Mem_Account table; it checks whether a
 * login mobile number is already in use, matching the number exactly without trimming.
 */
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 会员账户的服务类
    /// </summary>
    public partial class MemAccountService : BaseService<Mem_Account>
    {
        /// <summary>
        /// 手机号是否已被会员账户用作登录手机
        /// </summary>
        public bool IsMobilePhoneExists(string mobilePhone)
        {
            return _session.IsExists(a => a.LoginMobile == mobilePhone);
        }
    }
}
