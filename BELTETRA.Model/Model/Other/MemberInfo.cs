/*
 * Data record of the signed-in member's identity and display details, plus a remember-me flag.
 */
namespace BELTETRA.Model.Other
{
    /// <summary>
    /// 在线(已登录)会员
    /// </summary>
    public class MemberInfo
    {
        public string LoginName { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// A long numeric id kept alongside the string AccountId.
        /// </summary>
        public long memberId { get; set; }
        public string CnName { get; set; }
        public string Sex { get; set; }
        public string LevelName { get; set; }
        public string imgUrl { get; set; }

        /// <summary>
        /// 记住我(Cookie保存一个月)
        /// </summary>
        public bool isRemember { get; set; }
    }
}
