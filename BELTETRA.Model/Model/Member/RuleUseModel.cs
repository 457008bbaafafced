using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员积分使用规则
    /// </summary>
    public class RuleUseModel
    {
        public int RuleId { get; set; }
        /// <summary>
        /// 规则名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Amount { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int? Points { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Tpye { get; set; }
        /// <summary>
        /// 规则类型
        /// </summary>
        public int RuleType { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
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
