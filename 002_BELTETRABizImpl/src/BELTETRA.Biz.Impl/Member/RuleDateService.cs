/*
 * Stores and lists the date ranges attached to a membership rule detail, each range being one
 * Mem_RuleDateMapping row keyed by RuleDetailId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Core.Cache;
using BELTETRA.Core.Web;
using BELTETRA.Persistence;
using BELTETRA.QModel.Member;
using BELTETRA.Biz;
using BELTETRA.Model.Member;

namespace BELTETRA.Biz.Member
{
    /// <summary>
    /// 时间段服务实现类
    /// </summary>
    public class RuleDateService : BaseService<RuleDateMappingModel, Mem_RuleDateMapping, int>, IRuleDateService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="session">session对象</param>
        public RuleDateService(IRepository<Mem_RuleDateMapping> session) :base( session)
        {
        }

        /// <summary>
        /// 保存时间段
        /// </summary>
        /// <param name="ruleDateModel">时间段</param>
        /// <param name="ruleDetailId">规则明细ID</param>
        public void  SaveRuleDate(RuleDateMappingModel ruleDateModel, int ruleDetailId)
        {
            // The model is always mapped, but the row is saved only when StartDate is set;
            // otherwise nothing is written and no error is raised.
            Mem_RuleDateMapping ruleDate = new Mem_RuleDateMapping();
            ruleDateModel.ToMap(ruleDate);
            if (ruleDateModel.StartDate != null)
            {
                // RuleDetailId comes from the argument and overrides any value mapped from the
                // model.
                ruleDate.RuleDetailId = ruleDetailId;
                _session.Add(ruleDate);
                _session.SubmitChanges();
            }
        }


        /// <summary>
        /// 根据规则ID获得对应的日期
        /// </summary>
        /// <param name="id">会员等级ID</param>
        /// <returns>会员规则实体列表</returns>
        public PagedList<RuleDateMappingModel> GetRuleByRuleId(int id)
        {
            PagedList<RuleDateMappingModel> list = new PagedList<RuleDateMappingModel>();
            // Loads all ranges for the rule detail, highest id first, and copies them into a
            // PagedList with no page index or size applied. An unknown id gives an empty list.
            List<Mem_RuleDateMapping> query = _session.GetAll<Mem_RuleDateMapping>().Where(a => a.RuleDetailId.Equals(id)).OrderByDescending(a => a.Id).ToList();

            query.ToMapList(list);
            return list;
        }


    }
}
