/*
 * Room price query with paging, keyed by price Id and room Id.
 */
namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店房型价格查询条件
    /// </summary>
    public class HotelDetailPriceQModel : BaseQModel
    {
        public int PriceId { get; set; }
        public int RoomId { get; set; }
    }
}
