/*
 * Per-part integer flags like HotelAddStateModel, together with the hotel id, the project name and
 * an overall CheckState; the class gives no meaning to any value.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店审核状态
    /// </summary>
    public class HotelCheckStateModel
    {
        /// <summary>
        /// CheckState is a separate value from the per-part flags; all ints default to 0.
        /// </summary>
        public int CheckState { get; set; }
        public int Facility { get; set; }
        public int HotelBaseInfo { get; set; }
        public int HotelId { get; set; }
        public int Picture { get; set; }
        public int Price { get; set; }
        public string ProjectName { get; set; }
        public int Quota { get; set; }
        public int RoomType { get; set; }
        public int ServiceItem { get; set; }
        public int Truffic { get; set; }
        public int Visa { get; set; }
    }
}
