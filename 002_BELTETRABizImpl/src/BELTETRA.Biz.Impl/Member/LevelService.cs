/*
 * Manages membership level rules: it checks whether a level name is already used and toggles a
 * rule's IsValid flag through the injected repository.
 */
using BELTETRA.Model.Member;
using BELTETRA.Persistence;
using BELTETRA.QModel.Member;
using System.Linq;

namespace BELTETRA.Biz.Member
{
    public class LevelService : BaseService<LevelRuleModel, Mem_LevelRule, int>, ILevelService
    {
        public LevelService(IRepository<Mem_LevelRule> session)
            : base(session)
        {

        }
        #region 判断会员等级是否已存在
        /// <summary>
        /// 判断会员等级是否已存在
        /// </summary>
        /// <param name="levelName"></param>
        /// <returns></returns>
        public bool IsExistlevelName(string levelName)
        {
            // The anonymous wrapper does not change the result; this is an exact match on
            // LevelName.
            var hit = _session.GetAll<Mem_LevelRule>().Select(l => new { LevelRule=l}).Where(l=>l.LevelRule.LevelName==levelName);
            if (hit.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 修改会员等级有效性
        public void ModifyLevelValid(int id, int isValid)
        {
            Mem_LevelRule level = _session.GetById<Mem_LevelRule>(id);
            // isValid is the current state, so 1 becomes 0 and any other value, such as 0 or 2,
            // becomes 1.
            if (isValid == 1)
            {
                level.IsValid = 0;
            }
            else
            {
                level.IsValid = 1;
            }
            _session.SubmitChanges();
        }
        #endregion


    }
}
