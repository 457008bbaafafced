/*
 * Stores a hotel's rating record; HotelScores is a nullable long, while the level and hotel id are
 * nullable ints.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店诚信体系
    /// </summary>
    public class HotelHonourModel
    {
        public int HotelHonourId { get; set; }
        public int? HotelHonourLevel { get; set; }
        public int? HotelId { get; set; }
        public long? HotelScores { get; set; }
    }
}
