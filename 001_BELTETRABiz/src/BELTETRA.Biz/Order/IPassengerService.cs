/*
 * Declares a contract over Mem_PassengerModel keyed by int. Its single added query takes a
 * PassengerQModel and returns a PagedList of PassengerModel, a type different from the key entity.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.Member;
using BELTETRA.QModel.Member;
namespace BELTETRA.Biz.Order
{
    public interface IPassengerService : IBaseService<Mem_PassengerModel, int>
    {
        /// <summary>
        /// 根据会员编号获取会员乘客列表
        /// </summary>
        /// <param name="passengerQ"></param>
        /// <returns></returns>
        PagedList<PassengerModel> GetPassgersByAccountId(PassengerQModel passengerQ);
    }
}
