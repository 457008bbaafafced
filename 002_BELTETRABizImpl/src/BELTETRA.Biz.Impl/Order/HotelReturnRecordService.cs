/*
 * Handles return records only through what BaseService supplies; the class itself just passes its
 * repository to the base constructor.
 */
using BELTETRA.Biz;
using BELTETRA.Persistence;
using BELTETRA.Model.Hotel;
namespace BELTETRA.Biz.Order
{
    public class HotelReturnRecordService : BaseService<ReturnRecordModel, ReturnRecord, int>, IHotelReturnRecordService
    {
        public HotelReturnRecordService(IRepository<ReturnRecord> session)
            : base(session)
        {

        }
    }
}
