/*
 * Declares a contract over HOrder_LinkManModel keyed by int with lookups by order number, name and
 * int id. It also has members that remove entries by hotel order number and add them by model.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using System.Collections.Generic;

namespace BELTETRA.Biz.Order.HotelOrders
{
    public interface IHOrder_LinkManService : IBaseService<HOrder_LinkManModel, int>
    {
        IList<HOrder_LinkManModel> GetHOrder_LinkManByOrderNo(string OrderNo);

        //根据入住人姓名匹配订单号
        IList<string> GetOrderNoByCheckInName(string name);

        //根据入住人Id获取入住人model
        HOrder_LinkManModel GetLinkManByCheckInId(int CheckInId);

        //删除入住人
        void DelCheckOne(string hotelorderno);

        //添加入住人
        void AddCheckOne(HOrder_LinkManModel checkone);
    }
}
