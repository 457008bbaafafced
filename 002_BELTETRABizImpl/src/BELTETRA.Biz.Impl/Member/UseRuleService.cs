/*
 * Manages point rules stored as Mem_RuleUse rows, using the repository handed to the base service.
 * A paged, filtered search maps rows to RuleUseModel. Add, modify and validity-toggle operations
 * write entities back. Add and modify both stamp audit fields from the current login code and a
 * system date, then copy the editable fields through ConvertRulePointModelToEntity, so that helper
 * decides which model fields reach storage. Each write operation ends with a single SubmitChanges
 * call.
 */
using BELTETRA.Model.Member;
using BELTETRA.Persistence;
using System;
using System.Linq;
using BELTETRA.QModel.Member;
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.Core.Tools;
using BELTETRA.QModel;

namespace BELTETRA.Biz.Member
{
    public partial class UseRuleService : BaseService<RuleUseModel, Mem_RuleUse, int>, IUseRuleService
    {
        public UseRuleService(IRepository<Mem_RuleUse> session)
            : base(session)
        {
        }

        #region 会员积分规则

        /// <summary>
        /// 积分规则列表加载
        /// </summary>
        /// <returns></returns>
        public PagedList<RuleUseModel> SearchPointRule(UseRuleQModel pointRuleQ)
        {
            //使用积分规则

            var useRuleAndUseRuleDetail = _session.GetAll<Mem_RuleUse>();
            // The projection is built first so that each optional filter below can narrow it
            // before sorting and paging are applied.
            var pointList = (from a in useRuleAndUseRuleDetail
                             select new RuleUseModel
                             {
                                 RuleId = a.RuleId,
                                 Name = a.Name,
                                 Amount = a.Amount,
                                 Points = a.Points,
                                 Tpye = a.Tpye,
                                 RuleType = a.RuleType,
                                 StartDate = a.StartDate,
                                 EndDate = a.EndDate,
                                 IsValid=a.IsValid,
                                 CreatedBy=a.CreatedBy,
                                 CreatedDate=a.CreatedDate,
                                 ModifiedBy=a.ModifiedBy,
                                 ModifiedDate=a.ModifiedDate
                             });

            // The emptiness check uses the raw PointName, but matching uses the trimmed value, so
            // a name of only spaces still adds a Contains filter.
            if (!string.IsNullOrEmpty(pointRuleQ.PointName))
            {
                pointList = pointList.Where(a => a.Name.Contains(pointRuleQ.PointName.ToTrim()));
            }
            if (pointRuleQ.Type > 0)
            {
                pointList = pointList.Where(a => a.Tpye == pointRuleQ.Type);
            }
            if (pointRuleQ.RuleType > 0)
            {
                pointList = pointList.Where(a => a.RuleType == pointRuleQ.RuleType);
            }
            // A value of -1 turns this filter off, while 0 selects only invalid rules and 1
            // selects only valid ones.
            if (pointRuleQ.IsValid > -1)
            {
                pointList = pointList.Where(a => a.IsValid == pointRuleQ.IsValid);
            }
            if (!pointRuleQ.StartDate.IsNullOrEmpty())
            {
                // A rule passes the date filters only if it starts on or after the query StartDate
                // and ends on or before the query EndDate. For example, a query from 1 to 31 keeps
                // a rule running from 5 to 20 but drops one running from 5 to 40.
                pointList = pointList.Where(a => a.StartDate >= Convertor.ToDateTimeEx(pointRuleQ.StartDate));
            }
            if (!pointRuleQ.EndDate.IsNullOrEmpty())
            {
                pointList = pointList.Where(a => a.EndDate <= Convertor.ToDateTimeEx(pointRuleQ.EndDate));
            }

            // Results are ordered newest-created first before the requested page is taken.
            var rList = pointList.OrderByDescending(a => a.CreatedDate).ToPagedList(pointRuleQ.PagedSetting.PagedIndex, pointRuleQ.PagedSetting.PagedSize);
            return rList;
        }
        /// <summary>
        /// 积分规则添加
        /// </summary>
        public void AddPointRule(RuleUseModel ruleUseModel)
        {
            Mem_RuleUse useRulePoint = new Mem_RuleUse();
            useRulePoint.CreatedBy = GlobalContext.Current.UserInfo.Logincode;//操作人
            useRulePoint.CreatedDate = DBTools.GetSysDate();//操作时间

            ConvertRulePointModelToEntity(ruleUseModel, useRulePoint);
            // This line must follow the conversion, because the conversion copies IsValid from the
            // model and would otherwise overwrite it.
            useRulePoint.IsValid = 1;//添加时表示有效
            _session.Add(useRulePoint);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 修改积分规则
        /// </summary>
        /// <param name="ruleUseModel"></param>
        /// <returns></returns>
        public int ModifyPointRule(RuleUseModel ruleUseModel)
        {
            // A RuleId of 0 means no existing rule, so nothing is saved and the caller gets 0. Any
            // update that goes through returns 1.
            if (ruleUseModel.RuleId == 0)
            {
                return 0;
            }
            var useRulePoint= _session.GetById<Mem_RuleUse>(ruleUseModel.RuleId);
            useRulePoint.RuleId = ruleUseModel.RuleId;
            useRulePoint.ModifiedBy = GlobalContext.Current.UserInfo.Logincode;//操作人
            useRulePoint.ModifiedDate = _session.GetSysDate();//操作时间
            ConvertRulePointModelToEntity(ruleUseModel, useRulePoint);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// The isValid argument is the rule's current state. A value of 1 sets the rule to 0, and
        /// any other value sets it to 1.
        /// </summary>
        public void ModifyPointValid(int id, int isValid)
        {
            var useRulePoint = _session.GetById<Mem_RuleUse>(id);
            if (isValid == 1)
            {
                useRulePoint.IsValid = 0;
            }
            else
            {
                useRulePoint.IsValid = 1;
            }

            // Every detail row with this RuleId is given the same new validity as its rule, and
            // the rule and its details are saved in one submit.
            var useRuleDetailList = _session.GetAll<Mem_RuleDetail>().Where(a => a.RuleId == id).ToList();

            foreach (var useRuleDetail in useRuleDetailList)
            {
                if (isValid == 1)
                {
                    useRuleDetail.IsValid = 0;
                }
                else
                {
                    useRuleDetail.IsValid = 1;
                }
            }

            _session.SubmitChanges();
        }


        /// <summary>
        /// RuleId and the audit fields are not copied, so callers set those themselves.
        /// </summary>
        private void ConvertRulePointModelToEntity(RuleUseModel ruleUseModel, Mem_RuleUse useRulePoint)
        {
            useRulePoint.Name = ruleUseModel.Name;
            useRulePoint.Amount = ruleUseModel.Amount;
            useRulePoint.Points = ruleUseModel.Points;
            useRulePoint.Tpye = ruleUseModel.Tpye;
            useRulePoint.IsValid = ruleUseModel.IsValid;
            useRulePoint.RuleType = ruleUseModel.RuleType;
            useRulePoint.StartDate = ruleUseModel.StartDate;
            useRulePoint.EndDate = ruleUseModel.EndDate;
        }
        #endregion
    }
}
