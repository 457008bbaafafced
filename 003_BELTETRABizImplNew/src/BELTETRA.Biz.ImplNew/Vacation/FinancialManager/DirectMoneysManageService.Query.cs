/*
 * Serves the direct-customer repayment screens. One query pages through proceeds/refund records
 * not yet placed on a pay-in, optionally filtered by exact order code or trade number, and fills
 * each row with its order and team number through two extra lookups. The other gets the pay-in's
 * record list from VTOrdersPayInService and pages it in memory.
 */
using System.Linq;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    public partial class DirectMoneysManageService
    {
        /// <summary>
        /// 尚未加入收款单(IsPay不为1)的收款/退款,各带其订单(团号取自团队订单),可按订单编号、交易号筛选,按录入先后倒序分页
        /// </summary>
        public PagedList<VtProceedsRefundModel> QueryOrderByProceedsRefund(PayInQModel qModel)
        {
            // The explicit null test keeps rows never flagged, which a bare != 1 comparison can
            // drop under SQL null rules; IsPay null, 0 or 2 all pass, and only 1 is excluded.
            var query = _session.GetAll<VT_ProceedsRefund>().Where(a => a.IsPay == null || a.IsPay != 1);
            if (!qModel.OrdersCode.IsNullOrEmpty())
                query = query.Where(a => a.OrdersCode == qModel.OrdersCode.ToTrim());
            if (!qModel.TradeNo.IsNullOrEmpty())
                query = query.Where(a => a.TradeNo == qModel.TradeNo.ToTrim());
            // Paging is done in the query, newest entry (highest Id) first, before any mapping.
            var page = query.OrderByDescending(a => a.Id).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
            var list = page.ToMapList(new PagedList<VtProceedsRefundModel>());
            foreach (var model in list)
            {
                // Each row on the page costs two more queries, so a page of 20 rows adds 40
                // lookups.
                model.VtOrdersModel = _session.GetAll<VT_Orders>().Where(o => o.OrdersCode == model.OrdersCode).ToMap(new VtOrdersModel { OrdersCode = model.OrdersCode });
                // TeamNum stays at its default when the order has no Team_Orders row.
                model.VtOrdersModel.TeamNum = _session.GetAll<Team_Orders>().Where(t => t.OrdersCode == model.OrdersCode).Select(t => t.TeamNum).FirstOrDefault();
            }
            return list;
        }

        /// <summary>
        /// 收款单(qModel.PayInCode)的订单收付款记录分页
        /// </summary>
        public PagedList<VtOrdersPayInModel> GetOrdersPayInList(PayInQModel qModel)
        {
            // The whole list for the pay-in is loaded first and only then cut to the requested
            // page.
            return new VTOrdersPayInService().GetOrdersPayInList(qModel).ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }
    }
}
