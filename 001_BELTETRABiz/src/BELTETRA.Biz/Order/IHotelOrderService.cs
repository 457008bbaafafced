/*
 * Declares a contract over HotelOrderModel keyed by int for paged order lists, state and pay state
 * updates, lock updates, and lookups by order number, id or detail number.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Order;
using System.Collections.Generic;
using System.Linq;
namespace BELTETRA.Biz.Order
{
    public interface IHotelOrderService : IBaseService<HotelOrderModel, int>
    {
        PagedList<HotelOrderModel> getOrderListByAccountId(HotelOrderQmodel hotelQOrder);
        PagedList<HotelOrderModel> getOrdersByCondition(HotelOrderQmodel hotelVOrder);

        /// <summary>
        /// Returns IQueryable, so the caller can add further filtering that is composed into the
        /// query before it is enumerated.
        /// </summary>
        IQueryable<HotelOrderModel> GetHotelOrderByState(int state);
        void UpdateHotelOrderState(int id, int state);
        IList<string> GetOrdersByState(IList<int>state,string accountId);

        /// <summary>
        /// 根据酒店订单号查询住客信息
        /// </summary>
        HotelOrderModel GetModelByOrderNo(string orderNo);
        //等待回应，已经回应，已拒绝
        int GetOrderCount(string accountId, int state, char sign);

        /// <summary>
        /// Overload of GetOrderCount without the state and char sign arguments.
        /// </summary>
        int GetOrderCount(string accountId);

        void UpdateOrderState(string HotelOrderNo, int state);

        //订房订单过时，添加订单操作日志
        void Update(string orderNo);

        IList<string> GetOrderNoByHotelOrderNo(IList<string> list,string AccountId);

        //根据OrderNo获取酒店订单列表
        IList<HotelOrderModel> GetHotelOrderbyOrderNo(string orderNo);
        
        //根据hotelOrderId查询订单信息
        HotelOrderModel GetHotelOrderById(int hotelOrderId);

        /// <summary>
        /// Takes a whole HotelOrderModel, while the Update overload above takes only an order
        /// number string.
        /// </summary>
        void Update2(HotelOrderModel model);
        //修改酒店订单的付款状态
        void UpdatePayState(string hotelOrderNo, int state);

        /// <summary>
        /// Returns bool, and islock is passed as an int rather than a bool.
        /// </summary>
        bool UpdateLocked(string hotelOrderNo, int islock, string lockedby);

        /// <summary>
        /// 根据酒店子订单内部编号获取酒店订单信息
        /// </summary>
        /// <param name="hotelOrderDetailNo"></param>
        /// <returns></returns>
        HotelOrderModel GetHotelOrderByDetailNo(string hotelOrderDetailNo);
    }
}
