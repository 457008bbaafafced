/*
 * Data record of an invoice issued to a supplier, with its title, amount, status and creator, plus
 * the application records it covers in AppLyModels.
 */
using System;
using System.Collections.Generic;

namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 发票
    /// </summary>
    public class InvoiceModel
    {
        public int ID { get; set; }
        /// <summary>
        /// This is the code that InvoiceBindModel rows use to tie this invoice to applications.
        /// </summary>
        public string InvoiceCode { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// 发票抬头
        /// </summary>
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Amount { get; set; }
        /// <summary>
        /// 状态:2作废
        /// </summary>
        public int? Status { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        /// <summary>
        /// 开票的申请单
        /// </summary>
        public List<ApplyModel> AppLyModels { get; set; }
    }
}
