/*
 * Declares a second contract over HOrder_LinkManModel keyed by int, alongside
 * IHOrder_LinkManService. It has a paged lookup by LinkManQModel and lookups by order code and by
 * name.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;
using System.Collections.Generic;
namespace BELTETRA.Biz.Order
{
    public interface ILinkManService : IBaseService<HOrder_LinkManModel, int>
    {
        PagedList<HOrder_LinkManModel> GetLinkManByAccountId(LinkManQModel linkManQ);
        //根据订单编号获取入住人信息
        IList<HOrder_LinkManModel> GetHorderManByCode(string hotelOrderCode);
        //根据入住人姓名查询订单编号
        string GetHotelOrderNoByLinkManName(string name);
    }
}
