/*
 * Stores a member points record from its model and commits at once.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.CrmMember;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.CrmMember
{
    /// <summary>
    /// 会员积分服务
    /// </summary>
    public class CrmMemberIntegralService : BaseService<Crm_Member_Integral>
    {
        /// <summary>
        /// 新增会员积分
        /// </summary>
        public void AddCrmMemberIntegral(CrmMemberIntegralModel model)
        {
            // Model fields are copied onto a new entity before it is queued for insert.
            Crm_Member_Integral entity = AutoMapper.ToMap(model, new Crm_Member_Integral());
            _session.Add(entity);
            // Committed immediately, so each call is its own save.
            _session.SubmitChanges();
        }
    }
}
