/*
 * Holds one price period for a room: start and end dates, several nullable price figures, an
 * increase amount with its type, and special-offer fields, linked to the room through RoomId.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店房型价格
    /// </summary>
    public class HotelDetailPriceModel
    {
        public decimal? DisplayPrice { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Increase and IncreaseType travel together, and this type never combines them with a
        /// price, so the caller decides how the increase is applied.
        /// </summary>
        public decimal? Increase { get; set; }
        public int? IncreaseType { get; set; }
        public int? IsSpecials { get; set; }
        public decimal? MenDianPrice { get; set; }
        public int PriceId { get; set; }
        public int RoomId { get; set; }
        public string RoomName { get; set; }
        public decimal? SalePrice { get; set; }
        public decimal? SettlePrice { get; set; }
        public decimal? ShangLvPrice { get; set; }
        public decimal? Specials { get; set; }
        public string SpecialsContent { get; set; }
        public DateTime? StartDate { get; set; }
        public decimal? TongHangPrice { get; set; }
    }
}
