/*
 * Adds invoice filters to BaseQModel's members: a nullable Status, and a date range whose two
 * bounds are strings.
 */
namespace BELTETRA.QModel.MenPiao
{
    /// <summary>
    /// 发票查询条件
    /// </summary>
    public class InvoiceQModel : BaseQModel
    {
        public string SupplierName { get; set; }
        public string Title { get; set; }
        public int? Status { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }
}
