/*
 * Searches enabled, audited hotels page by page. Each filter is appended to the query only when
 * its criterion is given. The query is sorted and projected to HotelModel before it is handed to
 * ToPagedList.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel.HotelManager
{
    public partial class DomesticHotelSearchService
    {
        /// <summary>
        /// 分页:城市内启用且已审核的酒店,可按名称、价格筛选,按推荐星级排序
        /// </summary>
        public PagedList<HotelModel> GetPagedHotels(HotelSearchQModel hotelQ)
        {
            var query = _session.GetAll().Where(a => a.IsValid == 1 && a.IsCheck == 1);
            // A null CityId means no city filter.
            if (hotelQ.CityId != null)
            {
                query = query.Where(a => a.CityId == hotelQ.CityId);
            }
            if (!string.IsNullOrEmpty(hotelQ.HotelName))
            {
                // The search name is trimmed before the substring match on HotelName.
                query = query.Where(a => a.HotelName.Contains(hotelQ.HotelName.Trim()));
            }
            // The two price filters test for overlap, not containment. A hotel priced 300 to 500
            // is kept for a search of 400 to 800, because its HighPrice 500 >= 400 and its
            // LowPrice 300 <= 800.
            if (hotelQ.LowPrice != null)
            {
                query = query.Where(a => a.HighPrice >= hotelQ.LowPrice);
            }
            if (hotelQ.HighPrice != null)
            {
                query = query.Where(a => a.LowPrice <= hotelQ.HighPrice);
            }
            // Highest recommend class comes first, then the cheapest LowPrice among equal classes.
            // HotelClass is read from the related HotelRecommend record.
            return query.OrderByDescending(a => a.HotelRecommend.HotelClass).ThenBy(a => a.LowPrice).Select(a => new HotelModel
            {
                HotelId = a.HotelId,
                HotelName = a.HotelName,
                Address = a.Address,
                CityId = a.CityId,
                LowPrice = a.LowPrice,
                HighPrice = a.HighPrice,
                HotelClass = a.HotelRecommend.HotelClass
            }).ToPagedList(hotelQ.PagedSetting.PagedIndex, hotelQ.PagedSetting.PagedSize);
        }
    }
}
