/*
 * Binds the generic BaseService to Privilege entities with PrivilegeModel and int keys, passing
 * the injected repository straight to the base class.
 */
using BELTETRA.Persistence;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Hotel
{
    public class HotelPrivilegeService:BaseService<PrivilegeModel, Privilege, int>,IHotelPrivilegeService
    {
        public HotelPrivilegeService(IRepository<Privilege> session):
            base(session)
        {
        }
    }
}
