/*
 * Hotel facility query with paging, filtered by a single integer Id.
 */
namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店设施查询条件
    /// </summary>
    public class FacilityQModel : BaseQModel
    {
        public int Id { get; set; }
    }
}
