using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员
    /// </summary>
    public class MemberModel
    {
        public long MemberId { get; set; }
        /// <summary>
        /// 会员账户
        /// </summary>
        public string AccountId { get; set; }
        public string CnName { get; set; }
        public string Sex { get; set; }
        public DateTime? Birthday { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
    }
}
