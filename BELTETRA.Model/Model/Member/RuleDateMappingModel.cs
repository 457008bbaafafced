/*
 * Data record tying a points-usage rule detail, by RuleDetailId, to one date range whose ends are
 * both nullable.
 */
using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员使用积分规则的日期段
    /// </summary>
    public class RuleDateMappingModel
    {
        public int Id { get; set; }
        /// <summary>
        /// 积分使用详细规则Id
        /// </summary>
        public int RuleDetailId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Remark { get; set; }
    }
}
