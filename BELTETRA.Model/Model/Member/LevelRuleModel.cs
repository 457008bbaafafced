using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 会员等级规则
    /// </summary>
    public class LevelRuleModel
    {
        public int Id { get; set; }
        /// <summary>
        /// 等级名称
        /// </summary>
        public string LevelName { get; set; }
        /// <summary>
        /// 所需积分
        /// </summary>
        public int? Points { get; set; }
        /// <summary>
        /// 所需金额
        /// </summary>
        public decimal? Amount { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int? Sort { get; set; }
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
