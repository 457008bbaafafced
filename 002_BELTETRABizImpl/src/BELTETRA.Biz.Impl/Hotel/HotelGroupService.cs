/*
 * Binds HotelGroupModel to the HotelGroup entity with int keys for IHotelGroupService, and adds
 * nothing beyond passing its injected repository to BaseService.
 */
using BELTETRA.Biz;
using BELTETRA.Persistence;
using BELTETRA.Model;
using BELTETRA.Core.Aop;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Hotel
{
    public class HotelGroupService : BaseService<Model.Hotel.HotelGroupModel, Persistence.HotelGroup, int>, IHotelGroupService
    {
        public HotelGroupService(IRepository<Persistence.HotelGroup> session) : base(session)
        {
        }
    }
}
