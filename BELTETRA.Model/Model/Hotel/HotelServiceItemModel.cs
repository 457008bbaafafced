/*
 * Lists one service a hotel offers; ItemName is an int code rather than text, and IsFree and
 * ItemPrice are nullable.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店服务项目
    /// </summary>
    public class HotelServiceItemModel
    {
        public int HotelId { get; set; }
        public int HotelServiceItemId { get; set; }
        public int? IsFree { get; set; }
        public int? ItemName { get; set; }
        public decimal? ItemPrice { get; set; }
    }
}
