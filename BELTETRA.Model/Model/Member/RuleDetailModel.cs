/*
 * Data record for one calculation method under a points-usage rule, linked to its rule by RuleId,
 * with a type code, a 0/1 validity flag and audit fields.
 */
using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员使用积分详细规则(计算方式)
    /// </summary>
    public class RuleDetailModel
    {
        /// <summary>
        /// Key of this detail; RuleDateMappingModel.RuleDetailId refers back to it.
        /// </summary>
        public int RuleDetailId { get; set; }
        /// <summary>
        /// 积分使用规则Id
        /// </summary>
        public int RuleId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 计算方式
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 是否有效:0无效 1有效
        /// </summary>
        public int IsValid { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }
}
