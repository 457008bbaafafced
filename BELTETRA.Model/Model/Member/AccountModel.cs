/*
 * Carries a member's login account: string AccountId, long MemberId, login name, mobile, email,
 * password and level.
 */
namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员账户
    /// </summary>
    public class AccountModel
    {
        public string AccountId { get; set; }
        /// <summary>
        /// MemberId is a long and AccountId a string, so the two ids cannot be compared directly.
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 登录名
        /// </summary>
        public string LoginName { get; set; }
        public string LoginMobile { get; set; }
        public string LoginEmail { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// 会员等级(Mem_Account.LevelId)
        /// </summary>
        public int LevelId { get; set; }
    }
}
