/*
 * Plain integer flags, one for each part of a hotel record; the class itself gives no meaning to
 * any value.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店添加状态
    /// </summary>
    public class HotelAddStateModel
    {
        /// <summary>
        /// All fields are non-nullable ints, so they default to 0 when not set.
        /// </summary>
        public int Facility { get; set; }
        public int HotelBaseInfo { get; set; }
        public int Picture { get; set; }
        public int Price { get; set; }
        public int Quota { get; set; }
        public int RoomType { get; set; }
        public int ServiceItem { get; set; }
        public int Truffic { get; set; }
        public int Visa { get; set; }
    }
}
