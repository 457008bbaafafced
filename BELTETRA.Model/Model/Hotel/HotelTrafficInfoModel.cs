/*
 * Holds location and transport details for one hotel: nearby airport and railway station, subway
 * and transit text, and market and region codes with their names.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店交通信息
    /// </summary>
    public class HotelTrafficInfoModel
    {
        public string AirPort { get; set; }
        /// <summary>
        /// Distances are double?, so null means no value, and this type fixes no unit.
        /// </summary>
        public double? AirPortDistance { get; set; }
        public int? HotelId { get; set; }
        public string MartCode { get; set; }
        public string MartName { get; set; }
        public string RailwayStation { get; set; }
        public string RegionCode { get; set; }
        public string RegionName { get; set; }
        public double? StationDistance { get; set; }
        public string Subway { get; set; }
        public string Traffic { get; set; }
        public int TrafficId { get; set; }
        public string Transit { get; set; }
    }
}
