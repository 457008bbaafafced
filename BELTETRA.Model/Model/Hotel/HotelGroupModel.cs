/*
 * Identifies a hotel group by numeric id, code and display name; it holds no logic.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店集团
    /// </summary>
    public class HotelGroupModel
    {
        public int HotelGroupId { get; set; }
        public string HotelGroupCode { get; set; }
        public string HotelGroupName { get; set; }
    }
}
