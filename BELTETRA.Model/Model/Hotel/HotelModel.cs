/*
 * Aggregates one hotel: address and contact fields, class and price range, audit and validity
 * state, and nested lists of room offers, facilities, pictures, service items and visas, plus one
 * traffic record. The nested members point to sibling models in this namespace and to PictureModel
 * from the common models. None of them is initialized, so each stays null until filled, and code
 * that walks HotelDetailModel or HotelPictureList must check for null first.
 */
using System.Collections.Generic;
using System;
using BELTETRA.Model.Common;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店
    /// </summary>
    public class HotelModel
    {
        public string Address { get; set; }
        /// <summary>
        /// AuditingBy is a nullable Guid paired with AuditingTime; both may be null.
        /// </summary>
        public Guid? AuditingBy { get; set; }
        public DateTime? AuditingTime { get; set; }
        public string CityId { get; set; }
        public string CityName { get; set; }
        public int? CreditRating { get; set; }
        public string EAddress { get; set; }
        /// <summary>
        /// EarliestTimeGoHotel and LastTimeGoHotel are strings rather than DateTime, so any parsing
        /// or comparison happens in the code that reads them.
        /// </summary>
        public string EarliestTimeGoHotel { get; set; }
        public string Fax { get; set; }
        public DateTime? FitMentDate { get; set; }
        public int? Floors { get; set; }
        /// <summary>
        /// HighPrice and LowPrice are separate nullable decimals; nothing here keeps LowPrice at or
        /// below HighPrice, so readers cannot assume an order.
        /// </summary>
        public decimal? HighPrice { get; set; }
        public int? HotelClass { get; set; }
        public string HotelCode { get; set; }
        /// <summary>
        /// The property is named after its element type; within HotelModel, an expression using the
        /// bare name HotelDetailModel reaches this list, not the type.
        /// </summary>
        public IList<HotelDetailModel> HotelDetailModel { get; set; }
        public string HotelEName { get; set; }
        public IList<HotelFacilityModel> HotelFacilityList { get; set; }
        public int? HotelGroupId { get; set; }
        public int HotelId { get; set; }
        public string HotelName { get; set; }
        public PictureModel HotelOnePicture { get; set; }
        public IList<PictureModel> HotelPictureList { get; set; }
        public IList<HotelServiceItemModel> HotelServiceItemList { get; set; }
        public HotelTrafficInfoModel HotelTrafficInfo { get; set; }
        public int? HotelType { get; set; }
        public IList<HotelVisaModel> HotelVisaList { get; set; }
        public string Introduction { get; set; }
        /// <summary>
        /// IsAirportPictUp, IsGymnasium, IsParking and IsPool are non-nullable ints, so unset flags
        /// read 0, unlike the nullable IsCheck and IsValid.
        /// </summary>
        public int IsAirportPictUp { get; set; }
        public int? IsCheck { get; set; }
        public int IsGymnasium { get; set; }
        public int IsParking { get; set; }
        public int IsPool { get; set; }
        public int? IsValid { get; set; }
        public string LastTimeGoHotel { get; set; }
        public decimal? LowPrice { get; set; }
        public DateTime? OpenDate { get; set; }
        public int? PayMentType { get; set; }
        public int? PayMode { get; set; }
        public string PaymentTime { get; set; }
        public string PositionOfRemark { get; set; }
        public string RankCode { get; set; }
        public string Register { get; set; }
        public string Remark { get; set; }
        public int? RoomQuantity { get; set; }
        public int? State { get; set; }
        public int SupplierId { get; set; }
        public string Telephone { get; set; }
    }
}
