/*
 * Serves refund-request management screens. The query methods page the requests and fill
 * display-only fields: a payout-state label and the creator's name, looked up through
 * EmployeeService. UpdateCheck and UpdateRefunStatu move a request to payout state 3 or 4.
 * UpdateCheck also updates the order's refund state, and UpdateRefunStatu writes a refund ledger
 * entry through VTProceedsRefundService. The special query pairs each usable request with the
 * newest refund-type proceeds record of its order before filtering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Model.System;
using BELTETRA.Core.Web;
using BELTETRA.Core.Aop.Attribute;
namespace BELTETRA.Biz.Vacation
{
    public class RefundRequestManageService : BaseService<VT_Request_Refund>
    {
        /// <summary>
        /// Payout state written by UpdateCheck; PayoutState4 below is the one written by
        /// UpdateRefunStatu.
        /// </summary>
        int PayoutState3 = 3;
        int PayoutState4 = 4;
        /// <summary>
        /// 查询退款申请单
        /// </summary>
        /// <param name="qModel">全查询</param>
        /// <param name="xmlPath">日志路径</param>
        /// <param name="PayoutState">退款状态</param>
        /// <returns></returns>
        public PagedList<VtRequestRefundModel> QueryRefundRequest(RefundRequestQModel qModel, string xmlPath, int PayoutState)
        {
            XMLTools xmlserver = new XMLTools(xmlPath);
            EmployeeService es = new EmployeeService();
            VTRequestRefundService requestRefundSerice = new VTRequestRefundService();
            // Paging is applied to the list that GetQueryRefundRequests returns, so the
            // PayoutState filter runs before the page is cut.
            PagedList<VtRequestRefundModel> returnResult = requestRefundSerice.GetQueryRefundRequests(qModel, PayoutState).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (var item in returnResult)
            {
                // Only TobeRefund and Alreadrefund get a label; every other state, including null,
                // shows an empty name.
                item.PayoutStateName = ConvertDicPayoutState(item.PayoutState);
                // If no employee matches CreateBy, CreateName is set to an empty string instead of
                // failing.
                item.CreateName = es.GetEmployeeById(item.CreateBy) != null ? es.GetEmployeeById(item.CreateBy).Name : "";
            }
            return returnResult;

        }
        /// <summary>
        /// 单订单流水退款单查询
        /// </summary>
        /// <param name="requestModel"></param>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public VtRequestRefundModel GetRequestRefundByOrdersCode(VtRequestRefundModel requestModel, string xmlPath)
        {
            XMLTools xmlserver = new XMLTools(xmlPath);
            EmployeeService es = new EmployeeService();
            VTRequestRefundService requestRefundSerice = new VTRequestRefundService();
            VtRequestRefundModel returnResult = requestRefundSerice.GetRequestRefundByOrdersCode(requestModel);
            // Like the paged query, an unknown creator leaves CreateName empty.
            returnResult.CreateName = es.GetEmployeeById(returnResult.CreateBy) != null ? es.GetEmployeeById(returnResult.CreateBy).Name : "";
            return returnResult;
        }
        /// <summary>
        /// 更新退款状态 录入退款流水---指示审核
        /// </summary>
        /// <param name="model"></param>
        [Transaction]
        public void UpdateCheck(VtRequestRefundModel model)
        {
            // The request row's state is changed only when a refund code is supplied. The order's
            // refund-state update that follows runs either way, keyed by OrdersCode.
            if (!model.RequestRefundCode.IsNullOrEmpty())
            {
                model.PayoutState = PayoutState3;
                new VTRequestRefundService().UpdatePayoutState(model);
            }
            //更新订单退款状态
            new VTOrdersService().UpdateOperatePayState(model.OrdersCode, (int)TransationType.Refund, 3, 0);


        }
        /// <summary>
        /// 更新退款状态 录入退款流水---执行退款
        /// </summary>
        /// <param name="model"></param>
        [Transaction]
        public void UpdateRefunStatu(VtRequestRefundModel model)
        {
            // As in UpdateCheck, the request's state is set only when a refund code is present.
            // The ledger entry below is added in every case.
            if (!model.RequestRefundCode.IsNullOrEmpty())
            {
                model.PayoutState = PayoutState4;
                new VTRequestRefundService().UpdatePayoutState(model);
            }
            //录入退款流水
            decimal pay = model.Payout.HasValue ? model.Payout.Value : 0;
            // The ledger entry carries model.Payout as ReceiveRefundSum, so a null Payout stays
            // null there; the local pay value is not what gets stored.
            new VTProceedsRefundService().AddProceedsRefund(getModel(model));

        }
        /// <summary>
        /// Builds the ledger entry for an executed refund. It takes a new sequence number from
        /// DBTools.GetSeqNo, copies the order and order-detail codes, and records the current user
        /// from GlobalContext as checker. The type and flag fields are fixed constants, and AddSum
        /// is zero.
        /// </summary>
        private VtProceedsRefundModel getModel(VtRequestRefundModel model)
        {
            var returnResult = new VtProceedsRefundModel
           {
               ProceedsRefundCode = DBTools.GetSeqNo("18"),
               OrdersCode = model.OrdersCode,
               OrdersDetailCode = model.OrderDetailCode,
               OpType = 2,
               ProceedsChannel = 2,
               CheckId = GlobalContext.Current.UserInfo.EmployeeId,
               CheckName = GlobalContext.Current.UserInfo.Name,
               Type = 1,
               IsReceive = 4,
               ProceedsRefundType = 1,
               ReceiveRefundSum = model.Payout,
               AddSum = 0
           };
            return returnResult;
        }

        /// <summary>
        /// Payout states allowed when the special query is called with PayoutState -1.
        /// </summary>
        readonly int[] paystate = { 1, 3, 4 };
        /// <summary>
        /// 退款申请单管理
        /// 特殊情况处理
        /// </summary>
        /// <param name="qModel">全查询</param>
        /// <param name="PayoutState">退款状态</param>
        /// <returns></returns>
        public PagedList<VtRequestRefundModel> QueryRefundRequestSpecial(RefundRequestQModel qModel, string xmlPath, int PayoutState)
        {
            XMLTools xmlserver = new XMLTools(xmlPath);
            EmployeeService es = new EmployeeService();
            // All filtering and ordering happen in GetQueryRefundRequestsSpecial. This method
            // pages the full result and then fills creator names for that page only.
            PagedList<VtRequestRefundModel> returnResult = GetQueryRefundRequestsSpecial(qModel, PayoutState).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            foreach (var item in returnResult)
            {
                item.CreateName = es.GetEmployeeById(item.CreateBy) != null ? es.GetEmployeeById(item.CreateBy).Name : "";
            }
            return returnResult;
        }

        /// <summary>
        /// 退款申请单管理
        /// 特殊情况处理
        /// </summary>
        /// <param name="qModel">全查询</param>
        /// <param name="PayoutState">退款状态</param>
        /// <returns></returns>
        public IList<VtRequestRefundModel> GetQueryRefundRequestsSpecial(RefundRequestQModel qModel, int PayoutState)
        {
            // Both tables are read through the shared _session, so the join below is built over
            // these two collections.
            var requestRefundCollection = _session.GetAll<VT_Request_Refund>();
            var proceedsRefundCollection = _session.GetAll<VT_ProceedsRefund>();
            // For each request, the let picks the latest proceeds record by ProceedsRefundDate
            // with the same OrdersCode and a Refund OpType. Requests that are not usable, or that
            // have no such record, are dropped. Results are ordered newest proceeds date first.
            var collection = (from request in requestRefundCollection
                              let proceed = proceedsRefundCollection.Where(p => p.OrdersCode == request.OrdersCode && p.OpType == (int)OperationType.Refund).OrderByDescending(p => p.ProceedsRefundDate).FirstOrDefault()
                              where request.IsAvlid == (int)IsAvalible.Usable
                              && proceed != null
                              select new
                              {
                                  request = request,
                                  proceed = proceed
                              }).OrderByDescending(h => h.proceed.ProceedsRefundDate).Select(h => new VtRequestRefundModel
                              {
                                  Id = h.request.Id,
                                  RequestRefundCode = h.request.RequestRefundCode,
                                  OrdersCode = h.request.OrdersCode,
                                  OrderDetailCode = h.request.OrderDetailCode,
                                  Payout = h.request.Payout,
                                  PayoutState = h.request.PayoutState,
                                  CreateBy = h.request.CreateBy.Value,
                                  CreateTime = h.request.CreateTime,
                                  Type = h.request.Type,
                                  IsAvlid = h.request.IsAvlid,
                                  ProcedureFee = h.request.ProcedureFee,
                                  Remark = h.request.Remark,
                                  ChargerName = h.proceed != null ? h.proceed.ChargerName : "",
                                  ProceedsRefundDate = h.proceed != null ? h.proceed.ProceedsRefundDate : DateTime.Now
                              });
            #region 条件视图，
            // With a null qModel no filter applies, not even the payout-state one, so every joined
            // row is returned.
            if (qModel != null)
            {
                if (PayoutState != -1)
                {
                    // A specific state is matched exactly; for example, PayoutState 4 keeps only
                    // rows whose state is 4.
                    collection = collection.Where(a => a.PayoutState.Equals(PayoutState));
                }
                else
                {
                    // PayoutState -1 keeps rows in states 1, 3 or 4. A row with a null state would
                    // make .Value throw here.
                    collection = collection.Where(a => paystate.Contains(a.PayoutState.Value));
                }
                if (!qModel.OrderCode.IsNullOrEmpty())
                {
                    // The trimmed order code must equal the stored code exactly; partial matches
                    // are not found.
                    collection = collection.Where(a => a.OrdersCode.Equals(qModel.OrderCode.ToTrim()));
                }
                if (!qModel.RequestRefundCode.IsNullOrEmpty())
                {
                    collection = collection.Where(a => a.RequestRefundCode.Equals(qModel.RequestRefundCode.ToTrim()));
                }

                // The start bound is inclusive and compares against the request's CreateTime, not
                // the proceeds date.
                if (qModel.DateStart != null && qModel.DateStart != default(DateTime))
                {
                    collection = collection.Where(a => a.CreateTime >= qModel.DateStart);
                }
                if (qModel.DateEnd != null && qModel.DateEnd != default(DateTime))
                {
                    // Adding a day makes the end date cover all of that day. A DateEnd at midnight
                    // of day D keeps rows created before midnight of day D+1.
                    collection = collection.Where(a => a.CreateTime < qModel.DateEnd.Value.AddDays(1));
                }
            }
            #endregion
            // The query runs here, so callers receive a materialized list.
            return collection.ToList();
        }

        /// <summary>
        /// Maps a payout state to its display label by comparing against PayoutStateEnum values.
        /// </summary>
        private string ConvertDicPayoutState(int? PayoutState)
        {
            string statestr = "";
            if (PayoutState == (int)PayoutStateEnum.TobeRefund)
            {
                statestr = "待退款";
            }
            else if (PayoutState == (int)PayoutStateEnum.Alreadrefund)
            {
                statestr = "已退款";
            }
            else
            {
                statestr = "";
            }
            return statestr;
        }

    }
}
