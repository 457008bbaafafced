using BELTETRA.Core;
using BELTETRA.Model.Member;
using BELTETRA.QModel.Member;

namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// Member level rules keyed by int. ModifyLevelValid takes an int flag, 0 invalid and 1 valid,
    /// not a bool, so the type admits other values.
    /// </summary>
    public interface ILevelService : IBaseService<LevelRuleModel, int>
    {
        /// <summary>
        /// 判断该会员等级名称是否存在
        /// </summary>
        /// <param name="levelName">会员等级</param>
        /// <returns></returns>
        bool IsExistlevelName(string levelName);

        /// <summary>
        /// 会员管理中的会员等级管理有效性切换
        /// </summary>
        /// <param name="id">会员等级Id</param>
        /// <param name="isValid">0:无效 1:有效</param>
        void ModifyLevelValid(int id, int isValid);


    }
}
