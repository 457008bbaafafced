namespace BELTETRA.QModel.Member
{
    /// <summary>
    /// 会员积分(使用规则、积分记录)查询条件
    /// </summary>
    public class UseRuleQModel : BaseQModel
    {
        /// <summary>
        /// 会员账户编号
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// 规则名称
        /// </summary>
        public string PointName { get; set; }
        /// <summary>
        /// 类型:0全部
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 规则类型:0全部
        /// </summary>
        public int RuleType { get; set; }
        /// <summary>
        /// 是否有效:-1全部
        /// </summary>
        public int IsValid { get; set; } = -1;
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }
}
