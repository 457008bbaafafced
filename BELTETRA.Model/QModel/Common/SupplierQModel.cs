/*
 * Supplier search filters added to the paging settings, all held as strings, including the
 * StartDate/EndDate range.
 */
namespace BELTETRA.QModel.Common
{
    /// <summary>
    /// 供应商查询条件
    /// </summary>
    public class SupplierQModel : BaseQModel
    {
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string Type { get; set; }
        public string IsValid { get; set; }
        public string AreaCode { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }
}
