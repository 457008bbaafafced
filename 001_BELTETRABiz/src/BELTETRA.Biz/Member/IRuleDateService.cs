using BELTETRA.Core;
using BELTETRA.Model.Member;
namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// GetRuleByRuleId returns a PagedList but takes no page arguments. SaveRuleDate takes the
    /// detail rule id separately from the model.
    /// </summary>
    public interface IRuleDateService : IBaseService<RuleDateMappingModel, int>
    {
        /// <summary>
        /// 修改规则日期
        /// </summary>
        /// <param name="ruleDateModel">会员使用积分规则日期的model</param>
        /// <param name="ruleDetailId">会员使用积分详细规则的id</param>
        void SaveRuleDate(RuleDateMappingModel ruleDateModel, int ruleDetailId);

        /// <summary>
        ///  根据会员使用积分规则Id查询会员使用规则日期
        /// </summary>
        /// <param name="id">会员使用积分规则Id</param>
        /// <returns>会员使用规则日期</returns>
        PagedList<RuleDateMappingModel> GetRuleByRuleId(int id);
    }
}
