/*
 * Order-detail support for front-end booking. It batch-inserts lines with a single submit, and
 * checks whether a member already holds a valid product line leaving on a given day.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单详情(前台预订)
    /// </summary>
    public partial class VTOrdersDetailService
    {
        /// <summary>
        /// 一次添加多条订单明细
        /// </summary>
        public void AddVTOrderDetail(List<VtOrdersDetailModel> models)
        {
            // Every row is queued first, and the single SubmitChanges after the loop writes them
            // together.
            foreach (var model in models)
            {
                _session.Add(model.ToMap(new VT_OrdersDetail()));
            }
            _session.SubmitChanges();
        }

        /// <summary>
        /// 会员是否已预订过该产品该出发日期的团(有该日出发的有效产品明细)
        /// </summary>
        public bool GetFrontOrderDateTime(string productCode, long memberId, string planDate)
        {
            // The half-open range from day up to day plus one matches any time on that date, so a
            // LeaveDate stamped 14:00 still counts.
            global::System.DateTime day = planDate.ToDateTimeEx().Date;
            global::System.DateTime next = day.AddDays(1);
            return _session.GetAll().Any(a => a.ProductCode == productCode && a.OrderDetailLevel == 1 && a.IsAvlid == 1
                && a.LeaveDate >= day && a.LeaveDate < next && a.VT_Orders.MemberId == memberId);
        }
    }
}
