/*
 * Serves the management side's hotel search by handing paging and room details to
 * DomesticHotelSearchService over this service's session, and builds a per-city recommendation
 * list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel.HotelManager
{
    public partial class DomesticHotelSearchManagerService
    {
        /// <summary>
        /// 分页:与前台酒店搜索相同
        /// </summary>
        public PagedList<HotelModel> GetPagedHotels(HotelSearchQModel hotelQ)
        {
            // A new search service is created for each call and shares this _session, so both
            // query the same data context.
            return new DomesticHotelSearchService(_session).GetPagedHotels(hotelQ);
        }

        /// <summary>
        /// 根据入住日期离店日期获得酒店各房型详情:与前台酒店搜索相同
        /// </summary>
        public IList<HotelDetailModel> GetHotelDetailByHotelId(DateTime startDate, DateTime endDate, int? hotelId)
        {
            return new DomesticHotelSearchService(_session).GetHotelDetailByHotelId(startDate, endDate, hotelId);
        }

        /// <summary>
        /// 推荐酒店:城市内启用的酒店中推荐星级大于0的,星级高的在前
        /// </summary>
        public IList<HotelModel> GetHotelRecommendListByCity(string cityId)
        {
            // Hotels whose HotelRecommend.HotelClass is zero or below are left out; ties in
            // HotelClass have no defined order.
            return _session.GetAll().Where(a => a.CityId == cityId && a.IsValid == 1 && a.HotelRecommend.HotelClass > 0)
                .OrderByDescending(a => a.HotelRecommend.HotelClass)
                .Select(a => new HotelModel
                {
                    HotelId = a.HotelId,
                    HotelName = a.HotelName,
                    Address = a.Address,
                    LowPrice = a.LowPrice,
                    HotelClass = a.HotelRecommend.HotelClass
                }).ToList();
        }
    }
}
