/*
 * Hotel revenue and expenditure search filters with paging. The date range is typed as nullable
 * DateTime and the rest as strings.
 */
using System;

namespace BELTETRA.QModel.FinanceManager
{
    /// <summary>
    /// 酒店收支查询条件
    /// </summary>
    public class V_Hotel_Revenue_ExpenditureQModel : BaseQModel
    {
        public DateTime? BeginDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string State { get; set; }
        public string SupplierName { get; set; }
    }
}
