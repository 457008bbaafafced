/*
 * Beside BaseQModel's members it holds quota filters, a list of dates and five price fields, and
 * every price is a string.
 */
using System;
using System.Collections.Generic;

namespace BELTETRA.QModel.MenPiao
{
    /// <summary>
    /// 配额查询条件,也是批量售价维护的输入
    /// </summary>
    public class QuotaQModel : BaseQModel
    {
        public int Id { get; set; }
        public string QuotaCode { get; set; }
        /// <summary>
        /// 年-月
        /// </summary>
        public string DateTag { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        /// <summary>
        /// 要设置价格的日期
        /// </summary>
        public List<DateTime> EnabledDateRange { get; set; }
        public string MktPrice { get; set; }
        public string AuditPrice { get; set; }
        public string ChildMktPrice { get; set; }
        public string ChildPrice { get; set; }
        public string Cost { get; set; }
    }
}
