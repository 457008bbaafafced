/*
 * Supports invoice management for receivable records. It returns a filtered list of receivables
 * one page at a time, and passes edited invoicing details to the invoicing service to be stored.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using BELTETRA.Biz.Vacation;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using System.Transactions;
namespace BELTETRA.Biz.Vacation.FinancialManager.MangerService
{
    /// <summary>
    /// Desc:发票管理
    /// </summary>
    public partial class InvoiceManageService : BaseService<VT_ProceedsRefund>
    {
        /// <summary>
        /// 列表查询回显发票
        /// </summary>
        /// <param ename="qModel"></param>
        /// <param ename="xmlPath"></param>
        /// <returns></returns>
        public PagedList<VtProceedsRefundModel> QueryInvoice(InvoiceQModel qModel,String xmlPath)
        {
            XMLTools xmlTools = new XMLTools(xmlPath);
            // The full filtered list is loaded first and then paged in memory. With PagedIndex 2
            // and PagedSize 20, all rows are read, and only the 20 on the requested page are
            // returned.
            IList<VtProceedsRefundModel> list = GetProceedsRefundList(qModel);
            return list.ToList().ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 修改开票信息
        /// </summary>
        /// <param ename="qModel"></param>
        /// <returns></returns>
        public int UpdateFakturierung(InvoiceQModel qModel)
        {
            VTFakturierungService fakturierungService = new VTFakturierungService();
            // The return value is whatever AddFakturierung returns for the single
            // Fakturierungmodel on the query model.
            return fakturierungService.AddFakturierung(qModel.Fakturierungmodel);
        }
    }
}
