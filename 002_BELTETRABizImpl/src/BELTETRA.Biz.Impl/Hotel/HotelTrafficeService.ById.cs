/*
 * Looks up one hotel traffic record by id through the session and maps it to
 * HotelTrafficInfoModel. It returns null when no record has that id.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Hotel
{
    public partial class HotelTrafficeService
    {
        /// <summary>
        /// 根据ID获取交通实体
        /// </summary>
        public HotelTrafficInfoModel GetHotelTrafficById(int id)
        {
            var entity = _session.GetById(id);
            return entity == null ? null : AutoMapper.ToMap(entity, new HotelTrafficInfoModel());
        }
    }
}
