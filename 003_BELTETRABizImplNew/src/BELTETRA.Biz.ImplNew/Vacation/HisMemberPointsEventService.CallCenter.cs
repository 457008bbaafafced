/*
 * Writes member points records for added and deducted points. Both build the row in
 * NewPointsEvent, marked valid and stamped with the current user's login code and one system time.
 * They differ only in IsUse and UseDate.
 */
using BELTETRA.Core;
using BELTETRA.Core.Web;
using BELTETRA.NewModels.Model.Member;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class HisMemberPointsEventService
    {
        /// <summary>
        /// 记录一笔累加的积分(有效,未使用)
        /// </summary>
        public void AddMemberPointsEvent(HisMemberPointsEventModel model)
        {
            var entity = NewPointsEvent(model);
            entity.IsUse = 0;
            _session.Add(entity);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 记录一笔扣减的积分(有效,已使用,使用日期为当前时间)
        /// </summary>
        public void ReduceMemberPointsEvent(HisMemberPointsEventModel model)
        {
            // Points is stored as given, not negated: deducting 100 points stores 100 with IsUse
            // 1, so only IsUse marks the row as a deduction.
            var entity = NewPointsEvent(model);
            entity.IsUse = 1;
            // UseDate reuses CreatedDate, so both hold the same time from a single GetSysDate
            // call.
            entity.UseDate = entity.CreatedDate;
            _session.Add(entity);
            _session.SubmitChanges();
        }

        /// <summary>
        /// Requires a logged-in user, since CreatedBy reads UserInfo.Logincode directly.
        /// </summary>
        private static His_MemberPointsEvent NewPointsEvent(HisMemberPointsEventModel model)
        {
            return new His_MemberPointsEvent
            {
                AccountId = model.AccountId,
                Memberid = model.Memberid,
                Points = model.Points,
                Source = model.Source,
                IsValid = 1,
                OrdersCode = model.OrdersCode,
                ProductCode = model.ProductCode,
                Amount = model.Amount,
                Remark = model.Remark,
                VaildDate = model.VaildDate,
                CreatedBy = GlobalContext.Current.UserInfo.Logincode,
                CreatedDate = DBTools.GetSysDate()
            };
        }
    }
}
