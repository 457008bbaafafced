/*
 * Links a hotel to one visa entry; VisaName is a nullable int code, not text.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店签证信息
    /// </summary>
    public class HotelVisaModel
    {
        public int HotelId { get; set; }
        public int HotelVisaId { get; set; }
        public int? VisaName { get; set; }
    }
}
