/*
 * Reports whether a mobile number is in use, checking members via the session first and
 * MemAccountService only when no member matches.
 */
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 会员的服务类
    /// </summary>
    public class MemberService : BaseService<Mem_Member>
    {
        public bool IsMobilePhoneExists(string mobilePhone)
        {
            bool isExists = _session.IsExists(a => a.Mobile == mobilePhone);
            // A member match returns true at once, skipping the second lookup.
            if (!isExists)
            {
                MemAccountService mas = new MemAccountService();
                return mas.IsMobilePhoneExists(mobilePhone);
            }

            return true;
        }
    }
}
