/*
 * Declares a contract over Mem_PassengerModel keyed by int, adding one lookup that returns a
 * single model for an int id.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Order.HotelOrders
{
    public interface IMem_PassengerService : IBaseService<Mem_PassengerModel, int>
    {
       /// <summary>
        /// 根据Id查找住客实体
       /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
    Mem_PassengerModel GetMem_PassengerByID(int id);
    }
}
