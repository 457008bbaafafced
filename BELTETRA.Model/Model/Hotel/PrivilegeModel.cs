/*
 * Describes a sale offer for a hotel or room: condition, audience, channel and content text, and a
 * nullable sale window; HotelId and RoomId are both nullable.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店优惠
    /// </summary>
    public class PrivilegeModel
    {
        public int PrivilegeId { get; set; }
        public int? HotelId { get; set; }
        public int? RoomId { get; set; }
        public string Condition { get; set; }
        public string SaleTo { get; set; }
        public string SaleChannel { get; set; }
        public string SaleContent { get; set; }
        public DateTime? SaleBeginTime { get; set; }
        public DateTime? SaleEndTime { get; set; }
    }
}
