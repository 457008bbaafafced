/*
 * Lists proceeds/refund records for invoicing from the session's default set, newest receipt date
 * first and without paging. It filters by exact, trimmed order code and proceeds/refund code when
 * those are given.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;

namespace BELTETRA.Biz.Vacation.FinancialManager.MangerService
{
    public partial class InvoiceManageService
    {
        /// <summary>
        /// 可开票的收款记录:按订单编号、收退款编号筛选,按收款时间倒序
        /// </summary>
        public IList<VtProceedsRefundModel> GetProceedsRefundList(InvoiceQModel qModel)
        {
            var query = _session.GetAll();
            if (!qModel.OrderCode.IsNullOrEmpty())
                query = query.Where(a => a.OrdersCode == qModel.OrderCode.ToTrim());
            if (!qModel.ProceedsRefundCode.IsNullOrEmpty())
                query = query.Where(a => a.ProceedsRefundCode == qModel.ProceedsRefundCode.ToTrim());
            // With both filters empty, every row is loaded and mapped.
            return query.OrderByDescending(a => a.ProceedsRefundDate).ToList().ToMapList(new List<VtProceedsRefundModel>());
        }
    }
}
