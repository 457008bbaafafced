/*
 * Checks whether a member points-use rule with the given name already exists, as one existence
 * test on Mem_RuleUse. The name is compared for exact equality, with no trimming.
 */
using System.Linq;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Member
{
    public partial class UseRuleService
    {
        /// <summary>
        /// 会员使用积分规则名称是否已存在
        /// </summary>
        /// <param name="ruleName">规则名称</param>
        /// <returns>true:存在重复,false:无重复</returns>
        public bool IsExistRuleName(string ruleName)
        {
            return _session.IsExists<Mem_RuleUse>(a => a.Name == ruleName);
        }
    }
}
