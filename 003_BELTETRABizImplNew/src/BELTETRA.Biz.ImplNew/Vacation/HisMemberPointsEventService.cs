/*
 * Reads and cancels the valid points records of a member for one order, matched on both Memberid
 * and OrdersCode.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Member;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 会员积分发放记录
    /// </summary>
    public partial class HisMemberPointsEventService : BaseService<His_MemberPointsEvent>
    {
        /// <summary>
        /// 会员因该订单发放的有效积分记录,没有时为null
        /// </summary>
        public HisMemberPointsEventModel GetOrderPayInListByCode(HisMemberPointsEventModel model)
        {
            // When several valid records exist, the one with the highest Id is returned.
            var evt = _session.GetAll().Where(a => a.Memberid == model.Memberid && a.OrdersCode == model.OrdersCode && a.IsValid == 1)
                .OrderByDescending(a => a.Id).FirstOrDefault();
            return evt == null ? null : evt.ToMap(new HisMemberPointsEventModel());
        }

        /// <summary>
        /// 取消会员因该订单发放的积分(记录置为无效)
        /// </summary>
        public void UpdateMemberPointsEventStatu(HisMemberPointsEventModel model)
        {
            // IsUse is not tested, so both added and deducted records for the order become
            // invalid, and GetOrderPayInListByCode then returns null.
            var events = _session.GetAll().Where(a => a.Memberid == model.Memberid && a.OrdersCode == model.OrdersCode && a.IsValid == 1).ToList();
            foreach (var evt in events)
                evt.IsValid = 0;
            _session.SubmitChanges();
        }
    }
}
