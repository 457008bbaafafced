/*
 * Manages rule detail records through the repository session inherited from BaseService: it adds
 * them, updates them, lists them by parent rule and switches their enabled flag. Add and update
 * fill the audit fields from GlobalContext's current user login code and DBTools' system date.
 * Each write method then calls SubmitChanges so that the change is saved. The add and update
 * methods return the success code, while the toggle returns the detail's parent rule id.
 */
using System;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Core.Tools;
using BELTETRA.Model.Member;

namespace BELTETRA.Biz.Member
{
    public class UseRuleDetailService : BaseService<RuleDetailModel, Mem_RuleDetail, int>, IUseRuleDetailService
    {
        public UseRuleDetailService(IRepository<Mem_RuleDetail> session)
            : base(session)
        {
        }

        /// <summary>
        /// 积分规则---添加积分规则详情（各种计算方式）
        /// </summary>
        /// <param name="model">新增积分规则详情</param>
        /// <returns>状态码</returns>
        public int AddRuleDetail(RuleDetailModel model)
        {
            Mem_RuleDetail ruleDAdd = new Mem_RuleDetail();

            ruleDAdd.RuleId = model.RuleId;
            ruleDAdd.Name = model.Name;
            ruleDAdd.Type = model.Type;
            // A new detail always starts enabled, whatever IsValid the model carries.
            ruleDAdd.IsValid = 1;
            ruleDAdd.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            ruleDAdd.CreatedDate = DBTools.GetSysDate();
            _session.Add(ruleDAdd);
            // Add only queues the entity, and SubmitChanges is what writes it.
            _session.SubmitChanges();

            return (int)ResultCode.Succeece;
        }

        /// <summary>
        /// 积分规则---更新积分规则详情（各种计算方式）
        /// </summary>
        /// <param name="model">更新积分规则详情</param>
        /// <returns>状态码</returns>
        public int UpdateRuleDetail(RuleDetailModel model)
        {
            // The fetched entity is changed in place, so no Add is needed and SubmitChanges saves
            // the new field values.
            Mem_RuleDetail ruleDtlEntity = _session.GetById(model.RuleDetailId);

            ruleDtlEntity.RuleId = model.RuleId;
            ruleDtlEntity.Name = model.Name;
            ruleDtlEntity.Type = model.Type;
            // Unlike in AddRuleDetail, the enabled flag here is taken from the model.
            ruleDtlEntity.IsValid = model.IsValid;
            ruleDtlEntity.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;
            ruleDtlEntity.ModifiedDate = DBTools.GetSysDate();
            _session.SubmitChanges();

            return (int)ResultCode.Succeece;
        }

        /// <summary>
        /// 获取当前积分规则详细信息
        /// </summary>
        /// <returns>获取积分规则列表</returns>
        public PagedList<RuleDetailModel> GetPointDetailByRuleId(int id)
        {
            // The filter and projection run on the query, and ToList loads the result before
            // paging.
            var ruleDetails = _session.GetAll<Mem_RuleDetail>().Where(a => a.RuleId == id).Select(
                a => new RuleDetailModel
                {
                    RuleDetailId = a.RuleDetailId,
                    RuleId = a.RuleId,
                    Name = a.Name,
                    Type = a.Type,
                    IsValid = a.IsValid
                }).ToList();

            // This always asks for page 1 with size 10, so with 15 details only the first page of
            // ten is requested.
            return ruleDetails.ToPagedList(1, 10);
        }

        /// <summary>
        /// 积分规则--改变积分规则明细状态是否启用
        /// </summary>
        /// <param name="id">积分规则明细ID</param>
        /// <param name="isValid">当前状态</param>
        /// <returns>积分规则ID</returns>
        public int ModifyPointDetailValid(int id, int isValid)
        {
            int result = 0;

            Mem_RuleDetail ruleEntity = _session.GetById<Mem_RuleDetail>(id);

            // The flag is flipped from the caller's value, not from the stored one: 1 becomes 0,
            // and any other value, such as 0 or 2, becomes 1.
            if (isValid == 1)
            {
                ruleEntity.IsValid = 0;
            }
            else
            {
                ruleEntity.IsValid = 1;
            }

            _session.SubmitChanges();
            // The parent rule id is read after saving and returned instead of a status code.
            result = ruleEntity.RuleId;

            return result;
        }
    }
}
