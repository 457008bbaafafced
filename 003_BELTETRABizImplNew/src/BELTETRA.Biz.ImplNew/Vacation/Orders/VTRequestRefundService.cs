/*
 * Queries and updates refund requests. GetQueryRefundRequests builds a deferred, newest-first
 * query of valid requests. GetRequestRefundByOrdersCode reuses that query with an order code and
 * no payout-state filter to take the latest request. UpdatePayoutState loads one request by its
 * code, changes its state and submits the change.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 退款申请单
    /// </summary>
    public class VTRequestRefundService : BaseService<VT_Request_Refund>
    {
        /// <summary>
        /// 有效的退款申请单(按申请时间倒序);PayoutState为-1时不限退款状态,
        /// 订单号、申请单号、申请日期为查询条件
        /// </summary>
        public IQueryable<VtRequestRefundModel> GetQueryRefundRequests(RefundRequestQModel qModel, int PayoutState)
        {
            // Only requests with IsAvlid equal to 1 are ever returned.
            var requests = _session.GetAll().Where(a => a.IsAvlid == 1);
            // A PayoutState of -1 means any payout state is accepted.
            if (PayoutState != -1)
                requests = requests.Where(a => a.PayoutState == PayoutState);
            if (qModel != null)
            {
                // Codes are trimmed before comparison, so spaces around the query field still
                // match.
                if (!qModel.OrderCode.IsNullOrEmpty())
                    requests = requests.Where(a => a.OrdersCode == qModel.OrderCode.ToTrim());
                if (!qModel.RequestRefundCode.IsNullOrEmpty())
                    requests = requests.Where(a => a.RequestRefundCode == qModel.RequestRefundCode.ToTrim());
                if (qModel.DateStart != null)
                    requests = requests.Where(a => a.CreateTime >= qModel.DateStart);
                // The end bound is the start of the following day, so DateEnd covers its whole
                // day. For example, a DateEnd of midnight on the 10th keeps requests created
                // before midnight on the 11th.
                if (qModel.DateEnd != null)
                    requests = requests.Where(a => a.CreateTime < qModel.DateEnd.Value.AddDays(1));
            }
            // Sorting happens before the projection, so the returned query is already newest
            // first.
            return requests.OrderByDescending(a => a.CreateTime).Select(a => new VtRequestRefundModel
            {
                Id = a.Id,
                RequestRefundCode = a.RequestRefundCode,
                OrdersCode = a.OrdersCode,
                OrderDetailCode = a.OrderDetailCode,
                Payout = a.Payout,
                PayoutState = a.PayoutState,
                CreateBy = a.CreateBy.Value,
                CreateTime = a.CreateTime,
                Type = a.Type,
                IsAvlid = a.IsAvlid,
                ProcedureFee = a.ProcedureFee,
                Remark = a.Remark
            });
        }

        /// <summary>
        /// 订单(model.OrdersCode)最近的有效退款申请单,没有时为null
        /// </summary>
        public VtRequestRefundModel GetRequestRefundByOrdersCode(VtRequestRefundModel model)
        {
            // Because the query is newest first and has no state filter, FirstOrDefault gives the
            // latest valid request of the order, or null. An empty OrdersCode adds no filter, so
            // it returns the latest request of any order.
            return GetQueryRefundRequests(new RefundRequestQModel { OrderCode = model.OrdersCode }, -1).FirstOrDefault();
        }

        /// <summary>
        /// 更新申请单(model.RequestRefundCode)的退款状态
        /// </summary>
        public void UpdatePayoutState(VtRequestRefundModel model)
        {
            // The request must exist. The change reaches the database only through SubmitChanges.
            var request = _session.Get(a => a.RequestRefundCode == model.RequestRefundCode);
            request.PayoutState = model.PayoutState;
            _session.SubmitChanges();
        }
    }
}
