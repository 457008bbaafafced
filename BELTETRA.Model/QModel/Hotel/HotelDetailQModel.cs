/*
 * Hotel room type query with paging, filtered by one integer Id.
 */
namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店房型查询条件
    /// </summary>
    public class HotelDetailQModel : BaseQModel
    {
        public int Id { get; set; }
    }
}
