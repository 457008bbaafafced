/*
 * Exposes the inherited BaseService operations for hotel recommendation records over the injected
 * repository and adds no members of its own.
 */
using BELTETRA.Persistence;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Hotel
{
    public class HotelRecommendService : BaseService<HotelRecommendModel, HotelRecommend, int>, IHotelRecommendService
    {
        public HotelRecommendService(IRepository<HotelRecommend> session)
            : base(session)
        {

        }
    }
}
