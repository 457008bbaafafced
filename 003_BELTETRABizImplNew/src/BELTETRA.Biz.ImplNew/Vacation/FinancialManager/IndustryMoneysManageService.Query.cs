/*
 * Industry-customer repayment queries that reuse the direct-customer query for unassigned
 * proceeds/refunds. They also page the VTOrdersPayInService pay-in list in memory, so both screens
 * give the same result for the same PayInQModel.
 */
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;

namespace BELTETRA.Biz.Vacation
{
    public partial class IndustryMoneysManageService
    {
        /// <summary>
        /// 尚未加入收款单(IsPay不为1)的收款/退款,各带其订单,与直客回款的相同
        /// </summary>
        public PagedList<VtProceedsRefundModel> QueryOrderByProceedsRefund(PayInQModel qModel)
        {
            // A new DirectMoneysManageService is created on each call, so no state is shared
            // between calls.
            return new DirectMoneysManageService().QueryOrderByProceedsRefund(qModel);
        }

        /// <summary>
        /// 收款单(qModel.PayInCode)的订单收付款记录分页
        /// </summary>
        public PagedList<VtOrdersPayInModel> GetOrdersPayInList(PayInQModel qModel)
        {
            return new VTOrdersPayInService().GetOrdersPayInList(qModel).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }
    }
}
