/*
 * Adds a city id, a hotel name and a price range to BaseQModel's members; LowPrice and HighPrice
 * are nullable decimals.
 */
using System;

namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店搜索条件
    /// </summary>
    public class HotelSearchQModel : BaseQModel
    {
        public string CityId { get; set; }
        public decimal? HighPrice { get; set; }
        public string HotelName { get; set; }
        public decimal? LowPrice { get; set; }
    }
}
