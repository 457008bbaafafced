using BELTETRA.Core;
using BELTETRA.Model.Member;
using BELTETRA.QModel.Member;

namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// ModifyPointDetailValid takes an int flag, 0 invalid and 1 valid. GetPointDetailByRuleId is
    /// paged but takes only the rule id. Add and Update return affected row counts.
    /// </summary>
    public interface IUseRuleDetailService : IBaseService<RuleDetailModel, int>
    {
        /// <summary>
        /// 添加会员使用积分规则
        /// </summary>
        /// <param name="model">会员使用积分详细规则的model</param>
        /// <returns>影响行数</returns>
        int AddRuleDetail(RuleDetailModel model);

        /// <summary>
        /// 修改会员使用积分规则
        /// </summary>
        /// <param name="model">会员使用积分详细规则的model</param>
        /// <returns>影响行数</returns>
        int UpdateRuleDetail(RuleDetailModel model);

        /// <summary>
        /// 根据会员使用积分规则Id查询会员使用规则详细
        /// </summary>
        /// <param name="id">会员使用积分规则Id</param>
        /// <returns>会员使用规则详细列表</returns>
        PagedList<RuleDetailModel> GetPointDetailByRuleId(int id);

        /// <summary>
        /// 会员管理中的积分使用详细中有效性的切换
        /// </summary>
        /// <param name="id">积分使用详细的Id</param>
        /// <param name="isValid">0无效1有效</param>
        /// <returns></returns>
        int ModifyPointDetailValid(int id, int isValid);
    }
}
