/*
 * Declares a contract over OrdersModel keyed by int with lookups by order number or int id, a
 * paged detail query and a void state update by order number; GetOrderByOrderNo and
 * GetModelByOrderNo share one signature.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Order;
namespace BELTETRA.Biz.Order
{
    public interface IOrderService : IBaseService<OrdersModel, int>
    {
        OrdersModel GetOrderByOrderNo(string orderNo);
        PagedList<HotelOrderDetailQModel> GetListByCondition(HotelOrderDetailQModel qmodel);
        HotelOrderDetailQModel GetPayInfoByOrderNo(string orderNo, string AccountId);

        OrdersModel GetOrderById(int orderId);
        
        void UpdateOrderState(string orderNo, int state);

        OrdersModel GetModelByOrderNo(string orderNo);
    }
}
