/*
 * Declares a contract over OrderOperatorLogModel keyed by int. Both of its queries take an
 * OrderOperatorLogQModel and return a PagedList of that same query type.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Order;
namespace BELTETRA.Biz.Order.HotelOrderManager
{
    public interface IOrderOperatorLogServiceManager : IBaseService<OrderOperatorLogModel, int>
    {
        PagedList<OrderOperatorLogQModel> GetLogListByCondition(OrderOperatorLogQModel qmodel);
        PagedList<OrderOperatorLogQModel> GetByID(OrderOperatorLogQModel qmodel);
    }
}
