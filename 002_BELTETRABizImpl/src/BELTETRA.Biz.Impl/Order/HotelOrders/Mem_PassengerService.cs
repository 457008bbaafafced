/*
 * Looks up one passenger record by id and returns only its contact details, mobile and email with
 * the id, in a model. Yields null when no record has that id.
 */
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core.Web;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Order;
using BELTETRA.Core;

namespace BELTETRA.Biz.Order.HotelOrders
{
    /// <summary>
    /// 服务对象
    /// </summary>
    public class Mem_PassengerService : BaseService<Mem_PassengerModel, BELTETRA.Persistence.Mem_Passenger, int>, IMem_PassengerService
    {
        public Mem_PassengerService(IRepository<BELTETRA.Persistence.Mem_Passenger> session) : base(session) { }

        public Mem_PassengerModel GetMem_PassengerByID(int id)
        {
            // Projecting before FirstOrDefault keeps the other passenger columns out of the
            // returned model.
            var query = _session.GetAll<BELTETRA.Persistence.Mem_Passenger>().Where(temp => temp.Id == id).Select(temp => new Mem_PassengerModel()
            {
                Mobile = temp.Mobile,
                Email = temp.Email,
                Id = temp.Id,
            }).FirstOrDefault();
            return query;
        }
    }
}
