/*
 * Describes one room offer of a hotel: room attributes, price totals, per-room lists of raw string
 * rows, service items and a bookable flag. The collection properties have no initializer, so they
 * stay null until a caller assigns them. IsBook is the only property with a non-default start
 * value; every other property begins at its type's default.
 */
using System.Collections.Generic;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店房型明细
    /// </summary>
    public class HotelDetailModel
    {
        public int? AddBed { get; set; }
        public int? AheadDays { get; set; }
        public decimal? AllTotalIncrease { get; set; }
        public decimal? AllTotalPrice { get; set; }
        public decimal? AllTotalSettlePrice { get; set; }
        public decimal? AvgPrice { get; set; }
        public string BedType { get; set; }
        public string CorporateRateShow { get; set; }
        public int? HotelDetailNum { get; set; }
        public int HotelId { get; set; }
        public string HotelName { get; set; }
        public IList<HotelServiceItemModel> HotelServiceItemList { get; set; }
        public int? Internet { get; set; }
        public int? IsBreakfast { get; set; }
        public int? IsValide { get; set; }
        public int? PayMentType { get; set; }
        public string RoomArea { get; set; }
        public string RoomCode { get; set; }
        public int? RoomDays { get; set; }
        public string RoomFloor { get; set; }
        /// <summary>
        /// RoomFloor1 and RoomFloor2 are non-nullable ints beside the string RoomFloor, so they
        /// read 0 when never set.
        /// </summary>
        public int RoomFloor1 { get; set; }
        public int RoomFloor2 { get; set; }
        public int RoomId { get; set; }
        public string RoomName { get; set; }
        public string SellingShow { get; set; }
        public int SmallDetailQuota { get; set; }
        public string SpectalNotice { get; set; }
        public int SupplierId { get; set; }
        /// <summary>
        /// Each entry is a raw string array, so its columns are positional and must be parsed by
        /// the reader; nothing here fixes their order or count.
        /// </summary>
        public IList<string[]> TotalDayPriceQuotaList { get; set; }
        public decimal? TotalIncrease { get; set; }
        public decimal? TotalPrice { get; set; }
        public decimal? TotalSettlePrice { get; set; }
        public string ValideReason { get; set; }
        public IList<string[]> YouHui { get; set; }
        /// <summary>
        /// Starting at 1 rather than 0 means an instance built by an object initializer or
        /// deserializer that omits IsBook stays bookable; only an explicit assignment of 0 clears
        /// it.
        /// </summary>
        private int _isBook = 1;
        /// <summary>
        /// 是否可预订:默认可订(1),无价格、无配额或不足提前天数时为0
        /// </summary>
        public int IsBook { get { return _isBook; } set { _isBook = value; } }
    }
}
