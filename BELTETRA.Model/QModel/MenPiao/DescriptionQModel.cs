/*
 * Adds ticket filters to BaseQModel's members. All nine are strings, including flag-like fields
 * such as Status, IsLow and IsSuit, so each starts as null rather than as a number.
 */
namespace BELTETRA.QModel.MenPiao
{
    /// <summary>
    /// 门票查询条件
    /// </summary>
    public class DescriptionQModel : BaseQModel
    {
        public string TicketCode { get; set; }
        public string Name { get; set; }
        public string SupplierName { get; set; }
        public string Status { get; set; }
        public string Tags { get; set; }
        public string AreaCode { get; set; }
        public string IsLow { get; set; }
        public string IsSuit { get; set; }
        public string TicketType { get; set; }
    }
}
