/*
 * Plain data record of one points event on a member account, holding the points amount, an
 * optional source code, a validity flag and creation audit fields.
 */
using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员积分事件
    /// </summary>
    public class MemberPointsEventModel
    {
        public long Id { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int Points { get; set; }
        /// <summary>
        /// 来源:2赠送
        /// </summary>
        public int? Source { get; set; }
        /// <summary>
        /// This is a bool here, while the rule models keep validity as a 0/1 int.
        /// </summary>
        public bool IsValid { get; set; }
        public string Remark { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
