/*
 * Records fund entries (VT_ProceedsRefund) and reads or updates them through the _session
 * inherited from BaseService. A new entry is stamped with the logged-in employee and the database
 * date before it is added. Read methods filter entries by fund code, trade number or order code
 * and project them into VtProceedsRefundModel objects, or total the received sums. Bulk approval
 * either resolves fund codes through VT_Orders_PayIn rows first or takes the fund codes directly,
 * then sets IsReceive or IsPay on each match. Each write method ends with one SubmitChanges call
 * after changing the tracked entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Core;
using BELTETRA.NewModels.Model;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;
using EmployeeModel = BELTETRA.Model.System.EmployeeModel;

namespace BELTETRA.Biz.Vacation.FinancialManager
{
    public class VTProceedsRefundService : BaseService<VT_ProceedsRefund>
    {
        /// <summary>
        /// 资金录入
        /// </summary>
        /// <param name="model"></param>
        public void AddProceedsRefund(VtProceedsRefundModel model)
        {
            VT_ProceedsRefund entity = new VT_ProceedsRefund();
            // Charger id and name are always overwritten from the current user, so values set by
            // the caller are lost; the cast throws if UserInfo is not an EmployeeModel.
            model.ChargerId = ((EmployeeModel)GlobalContext.Current.UserInfo).EmployeeId;
            model.ChargerName = ((EmployeeModel)GlobalContext.Current.UserInfo).Name;
            // The date comes from the database rather than the caller or the local clock.
            model.ProceedsRefundDate = DBTools.GetSysDate();
            // ToMap runs after the three stamps above so that the stamped values reach the new
            // entity.
            model.ToMap(entity);
            _session.Add(entity);
            _session.SubmitChanges();

        }

        /// <summary>
        /// 财务付款页面数据源
        /// </summary>
        /// <param name="ProceedsRefundCode">资金编号</param>
        /// <returns></returns>
        public List<VtProceedsRefundModel> GetOrderByProceedsRefundCode(string[] ProceedsRefundCode)
        {
            // Codes with no entry are simply absent from the result, and repeating a code in the
            // array does not repeat rows. The projection leaves dates, AddSum and the check fields
            // unset.
            var source = _session.GetAll<VT_ProceedsRefund>().Where(proceeds => ProceedsRefundCode.Contains(proceeds.ProceedsRefundCode))
            .Select(proceeds => new VtProceedsRefundModel
            {
                Id = proceeds.Id,
                ProceedsRefundCode = proceeds.ProceedsRefundCode,
                OrdersCode = proceeds.OrdersCode,
                OrdersDetailCode = proceeds.OrdersDetailCode,
                OpType = proceeds.OpType,
                ChargerName = proceeds.ChargerName,
                Type = proceeds.Type,
                ProceedsChannel = proceeds.ProceedsChannel,
                IsPay = proceeds.IsPay,
                IsReceive = proceeds.IsReceive,
                ReceiveRefundSum = proceeds.ReceiveRefundSum
            });
            // The list is materialized here so that GetOrderReamrkByProceedsRefundCode can change
            // the models in place.
            return source.ToList();
        }

        /// <summary>
        /// 财务付款备注
        /// </summary>
        /// <param name="ProceedsRefundCode">纪录编号（资金编号）</param>
        /// <param name="PayInReamrk"> 备注集合</param>
        /// <returns></returns>
        public List<VtProceedsRefundModel> GetOrderReamrkByProceedsRefundCode(string[] ProceedsRefundCode, string[] PayInReamrk)
        {
            //跟单数据源
            var source = GetOrderByProceedsRefundCode(ProceedsRefundCode);
            // Codes and remarks are paired by index, so PayInReamrk must be at least as long as
            // ProceedsRefundCode.
            for (int i = 0; i < ProceedsRefundCode.Length; i++)
            {
                // First throws if a code has no entry. If several entries share a code, only the
                // first gets the remark. If a code is repeated in the array, the later remark
                // overwrites the earlier one.
                VtProceedsRefundModel model = source.Where(a => a.ProceedsRefundCode == ProceedsRefundCode[i]).First();
                model.PayInReamrk = PayInReamrk[i];
            }
            return source;
        }

        /// <summary>
        /// 跟单付款更新
        /// </summary>
        /// <param name="model"></param>
        public void UpdatePaymentStatu(VtProceedsRefundModel model)
        {
            // Only the receive flag, the checker and the money date are copied. IsPay, the sums
            // and every other column keep their stored values.
            VT_ProceedsRefund entity = _session.Get<VT_ProceedsRefund>(a => a.ProceedsRefundCode == model.ProceedsRefundCode);
            entity.IsReceive = model.IsReceive;
            entity.CheckId = model.CheckId;
            entity.CheckName = model.CheckName;           
            entity.GetMoneyDate = model.GetMoneyDate;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 获取跟单付款
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public VtProceedsRefundModel GetOrderPayInListByCode(VtProceedsRefundModel model)
        {
            var source = _session.GetAll<VT_ProceedsRefund>();
            // Only entries with OpType 1 for this trade number are considered.
            var source1 = source.Where(procee => procee.TradeNo == model.TradeNo && procee.OpType == 1)
                .Select(procee => new VtProceedsRefundModel
                                {
                                    Id = procee.Id,
                                    ProceedsRefundCode = procee.ProceedsRefundCode,
                                    OrdersCode = procee.OrdersCode,
                                    OrdersDetailCode = procee.OrdersDetailCode,
                                    OpType = procee.OpType,
                                    ChargerName = procee.ChargerName,
                                    Type = procee.Type,
                                    ProceedsChannel = procee.ProceedsChannel,
                                    IsPay = procee.IsPay,
                                    IsReceive = procee.IsReceive,
                                    ReceiveRefundSum = procee.ReceiveRefundSum,
                                    ProceedsRefundDate = procee.ProceedsRefundDate,
                                    ProceedsRefundType = procee.ProceedsRefundType,
                                    AddSum = procee.AddSum
                                });
            // Returns null when no entry matches. Because the query has no ordering, the choice
            // among several matches is not fixed.
            return source1.FirstOrDefault();
        }
        /// <summary>
        /// 跟单收入页面 应收金额
        /// </summary>
        /// <param name="orderCode">订单编号</param>
        /// <returns></returns>
        public decimal ReceiveRefundSum(string orderCode)
        {
            decimal sum = 0;
            // Counts only entries with OpType 1 and IsReceive 1. Entries approved by
            // UpdateIsReveice carry IsReceive 2, so they drop out of this total.
            var list = _session.GetAll().Where(a => a.OrdersCode == orderCode && a.OpType == 1&&a.IsReceive==1).ToList();
            foreach (var item in list)
            {
                // A null sum converts to 0. For example, entries of 100 and 50.5 give 150.5, and
                // no matching entries give 0.
                sum += Convert.ToDecimal(item.ReceiveRefundSum);
            }
            return sum;
        }




        /// <summary>
        /// 附加单详情
        /// </summary>
        /// <param name="code">订单编号</param>
        /// <returns>IList[VtProceedsRefundModel]</returns>
        public IList<VtProceedsRefundModel> GetAdditionOrderDetail(string code,int type)
        {
            // Only ReceiveRefundSum is filled on each returned model, and entries are limited to
            // the given Type.
            return _session.GetAll()
                    .Where(a => a.OrdersCode == code && a.Type == type)
                    .Select(a => new VtProceedsRefundModel
                    {
                        ReceiveRefundSum = a.ReceiveRefundSum
                    })
                    .ToList();
        }

        /// <summary>
        /// 附加单详情合计
        /// </summary>
        /// <param name="code">订单编号</param>
        /// <returns>IList[VtProceedsRefundModel]</returns>
        public IList<VtProceedsRefundModel> GetAdditionOrderSum(string code)
        {
            // Same projection as GetAdditionOrderDetail but without the Type filter, so every
            // entry of the order is returned.
            return _session.GetAll()
                    .Where(a => a.OrdersCode == code)
                    .Select(a => new VtProceedsRefundModel
                    {
                        ReceiveRefundSum = a.ReceiveRefundSum
                    })
                    .ToList();
        }

        /// <summary>
        /// 批准收款单
        /// </summary>
        /// <param name="OrdersPayInCode"></param>
        public void UpdateIsReveice(string[] OrdersPayInCode)
        {
            // Pay-in codes are first mapped to fund codes and materialized into a list, which the
            // next query uses for its Contains filter. Unknown pay-in codes contribute nothing.
            var payin = _session.GetAll<VT_Orders_PayIn>().Where(a => OrdersPayInCode.Contains(a.OrdersPayInCode)).Select(a => a.ProceedsRefundCode).ToList();
            var query = _session.GetAll().Where(a => payin.Contains(a.ProceedsRefundCode));
            foreach (var item in query)
            {
                // 2 marks the entry as approved for receipt.
                item.IsReceive = 2;
            }
            _session.SubmitChanges();
        }

        /// <summary>
        /// 批准收款单
        /// </summary>
        /// <param name="ProceedsRefundCode"></param>
        public void UpdateIsReveiceForProceedsRefundCode(string[] ProceedsRefundCode)
        {
          
            // Same update as UpdateIsReveice, but matching fund codes directly with no
            // VT_Orders_PayIn lookup.
            var query = _session.GetAll().Where(a => ProceedsRefundCode.Contains(a.ProceedsRefundCode));
            foreach (var item in query)
            {
                item.IsReceive = 2;
            }
            _session.SubmitChanges();
        }

        /// <summary>
        /// 批准付款单
        /// </summary>
        /// <param name="OrdersPayInCode"></param>
        public void UpdateIsPay(string[] OrdersPayInCode)
        {
            // Resolves fund codes through VT_Orders_PayIn in the same way as UpdateIsReveice.
            var payin = _session.GetAll<VT_Orders_PayIn>().Where(a => OrdersPayInCode.Contains(a.OrdersPayInCode)).Select(a => a.ProceedsRefundCode).ToList();
            var query = _session.GetAll().Where(a => payin.Contains(a.ProceedsRefundCode));

            foreach (var item in query)
            {
                // Approval of payment sets IsPay to 0.
                item.IsPay = 0;
            }
            _session.SubmitChanges();
        }

        /// <summary>
        /// 批准付款单
        /// </summary>
        /// <param name="ProceedsRefundCode"></param>
        public void UpdateIsPayForProceedsCode(string[] ProceedsRefundCode)
        {

            // Same update as UpdateIsPay, but matching fund codes directly. An empty array matches
            // nothing, and SubmitChanges still runs.
            var query = _session.GetAll().Where(a => ProceedsRefundCode.Contains(a.ProceedsRefundCode));
            foreach (var item in query)
            {
                item.IsPay = 0;
            }
            _session.SubmitChanges();
        }
    }
}
