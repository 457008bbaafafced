/*
 * Adds supplier-side hotel queries: a paged hotel list limited to the hotels of the suppliers
 * bound to a login, and a lookup of one hotel by id.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    public partial class HotelService
    {
        /// <summary>
        /// 供应商用:登录供应商的酒店分页列表(按酒店名称筛选)
        /// </summary>
        public PagedList<HotelModel> GetPagedHotel(HotelQModel hotelQ)
        {
            // This query stays unexecuted and is composed into the hotel query below as a subquery
            // on SupplierId.
            var suppliers = _session.GetAll<BELTETRA.Persistence.HotelSupplier>().Where(a => a.LoginId == hotelQ.LoginId).Select(a => a.SupplierId);
            var query = _session.GetAll().Where(a => suppliers.Contains(a.SupplierId));
            if (!string.IsNullOrEmpty(hotelQ.HotelName))
            {
                // The name filter is trimmed and matched as a substring.
                query = query.Where(a => a.HotelName.Contains(hotelQ.HotelName.Trim()));
            }
            // Newest hotel ids first; only the listed columns are filled in HotelModel.
            return query.OrderByDescending(a => a.HotelId).Select(a => new HotelModel
            {
                HotelId = a.HotelId,
                HotelName = a.HotelName,
                HotelCode = a.HotelCode,
                SupplierId = a.SupplierId,
                State = a.State
            }).ToPagedList(hotelQ.PagedSetting.PagedIndex, hotelQ.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 供应商用:按Id取酒店(同名列照搬)
        /// </summary>
        public HotelModel GetHotelById2(int id)
        {
            var entity = _session.GetById(id);
            // A missing id gives null instead of an empty model.
            return entity == null ? null : AutoMapper.ToMap(entity, new HotelModel());
        }
    }
}
