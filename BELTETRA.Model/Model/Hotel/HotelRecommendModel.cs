/*
 * Marks a hotel as recommended, storing its class plus who last changed the entry, when, and why;
 * both actor and time are nullable.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店推荐
    /// </summary>
    public class HotelRecommendModel
    {

        public int HotelRecommendId { get; set; }
        public int? HotelId { get; set; }
        public int? HotelClass { get; set; }
        public Guid? LastModiliedBy { get; set; }
        public DateTime? LastModiliedTime { get; set; }
        public string ModifyReason { get; set; }
    }
}
