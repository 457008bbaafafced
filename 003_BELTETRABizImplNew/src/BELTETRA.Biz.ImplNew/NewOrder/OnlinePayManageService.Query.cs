/*
 * Builds the query behind the online payment list. Each payment record is joined to its payment
 * detail by order number, to a receipt record by trade number, and from there to the vacation
 * order, so a payment missing any of these rows is left out. Optional filters are then added. The
 * result is sorted by payment date and projected to PayNewOrderNoModel without running.
 */
using System;
using System.Linq;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class OnlinePayManageService
    {
        /// <summary>
        /// 在线支付记录:支付流水号(trade_no)对应的收款记录、支付明细与订单;
        /// IsArrive为收款记录的到账状态(IsReceive),查询条件为空或-1时不限
        /// </summary>
        private IQueryable<PayNewOrderNoModel> GetQueryOnlinePays(OnlinePayQModel qModel, int IsArrive)
        {
            // An IsArrive of -1 disables the arrival filter. Any other value must equal IsReceive
            // exactly, so rows with a null IsReceive appear only under -1.
            var pays = from pay in _session.GetAll()
                       join detail in _session.GetAll<PayDetails>() on pay.NewOrderNo equals detail.OrderNo
                       join proceeds in _session.GetAll<VT_ProceedsRefund>() on pay.trade_no equals proceeds.TradeNo
                       join order in _session.GetAll<VT_Orders>() on proceeds.OrdersCode equals order.OrdersCode
                       where IsArrive == -1 || proceeds.IsReceive == IsArrive
                       select new { pay, detail, proceeds, order };
            // Order codes and new order numbers are trimmed before the exact match.
            if (!string.IsNullOrEmpty(qModel.OrderCode))
                pays = pays.Where(a => a.order.OrdersCode == qModel.OrderCode.Trim());
            if (!string.IsNullOrEmpty(qModel.NewOrderNo))
                pays = pays.Where(a => a.pay.NewOrderNo == qModel.NewOrderNo.Trim());
            // An empty channel or "-1" both mean any channel.
            if (!string.IsNullOrEmpty(qModel.PayChannel) && qModel.PayChannel != "-1")
                pays = pays.Where(a => a.detail.PayChannel == qModel.PayChannel);
            // A ReceiptState of -1 means any receipt state.
            if (qModel.ReceiptState != -1)
                pays = pays.Where(a => a.order.ReceiptState == qModel.ReceiptState);
            if (!string.IsNullOrEmpty(qModel.PayDateStart))
            {
                // DateTime.Parse reads the text with the current culture and throws when it is not
                // a date.
                DateTime start = DateTime.Parse(qModel.PayDateStart);
                pays = pays.Where(a => a.detail.PayDate >= start);
            }
            if (!string.IsNullOrEmpty(qModel.PayDateEnd))
            {
                // One day is added to make the end exclusive. An end of day D keeps every payment
                // made during D, up to but not including the midnight that starts the next day.
                DateTime end = DateTime.Parse(qModel.PayDateEnd).AddDays(1);
                pays = pays.Where(a => a.detail.PayDate < end);
            }
            // Newest payment first. A null ReceiptState or IsReceive is shown as 0.
            return pays.OrderByDescending(a => a.detail.PayDate).Select(a => new PayNewOrderNoModel
            {
                Id = a.pay.Id,
                OrderNo = a.pay.OrderNo,
                NewOrderNo = a.pay.NewOrderNo,
                trade_no = a.pay.trade_no,
                PayChannel = a.detail.PayChannel,
                Total = a.detail.Total,
                PayDate = a.detail.PayDate,
                PayState = a.detail.SuccessPayment,
                OrderCode = a.order.OrdersCode,
                ReceiptState = a.order.ReceiptState ?? 0,
                IsArrive = a.proceeds.IsReceive ?? 0,
                ProceedsRefundCode = a.proceeds.ProceedsRefundCode
            });
        }
    }
}
