using BELTETRA.Core;
using BELTETRA.Model.Member;
using BELTETRA.QModel.Member;

namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// ModifyPointValid is documented as deletion but takes an isValid flag, so a rule is removed
    /// by switching validity, not by deleting the row. IsExistRuleName returns true when the name
    /// is a duplicate.
    /// </summary>
    public interface IUseRuleService : IBaseService<RuleUseModel, int>
    {
        /// <summary>
        /// 根据查询条件查询会员使用积分列表
        /// </summary>
        /// <param name="pointRuleQ">查询条件</param>
        /// <returns>会员使用规则集合</returns>
        PagedList<RuleUseModel> SearchPointRule(UseRuleQModel pointRuleQ);

        /// <summary>
        /// 新添会员积分使用规则
        /// </summary>
        /// <param name="ruleUsePoint">会员积分规则实体</param>
        /// <returns></returns>
        void AddPointRule(RuleUseModel ruleUsePoint);

        /// <summary>
        /// 修改会员积分使用规则
        /// </summary>
        /// <param name="ruleUseModel">会员使用积分规则</param>
        /// <returns>影响行数</returns>
        int ModifyPointRule(RuleUseModel ruleUseModel);

        /// <summary>
        /// 会员积分使用规则的删除
        /// </summary>
        /// <param name="id">会员积分使用规则Id</param>
        /// <param name="isValid">会员积分使用规则的有效性</param>
        void ModifyPointValid(int id, int isValid);

        /// <summary>
        /// 会员使用积分规则名称是否在数据库中存在
        /// </summary>
        /// <param name="ruleName">规则名称</param>
        /// <returns>true:存在重复,false:无重复</returns>
        bool IsExistRuleName(string ruleName);
    }
}
