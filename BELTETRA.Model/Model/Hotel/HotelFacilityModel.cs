/*
 * Names one facility of a hotel, with a nullable type code and the owning HotelId.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店设施
    /// </summary>
    public class HotelFacilityModel
    {
        public string FacilityName { get; set; }
        public int? FacilityType { get; set; }
        public int HotelFacilityId { get; set; }
        public int HotelId { get; set; }
    }
}
