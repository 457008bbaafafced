/*
 * Binds Hotel_PictureModel to the Object_Picture entity, not a hotel-specific one, with int keys,
 * and declares nothing beyond a constructor that passes the injected repository to BaseService.
 */
using BELTETRA.Biz;
using BELTETRA.Persistence;
using BELTETRA.Model;
using BELTETRA.Core.Aop;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Hotel
{
    public class HotelPictureService : BaseService<Model.Hotel.Hotel_PictureModel, Persistence.Object_Picture, int>, IHotelPictureService
    {
        public HotelPictureService(IRepository<Persistence.Object_Picture> session) : base(session)
        {
        }
    }
}
