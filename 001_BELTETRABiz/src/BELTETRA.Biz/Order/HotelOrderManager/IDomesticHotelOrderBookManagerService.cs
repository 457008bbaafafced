/*
 * Declares a booking contract over OrdersModel records keyed by int and extends IBaseService. Its
 * members take a DomesticHotelOrderBookModel, an order number string or a HotelOrderModel list.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Order;
using System.Collections.Generic;

namespace BELTETRA.Biz.Order.HotelOrderManager
{
    /**
     * 作用：酒店订单预订操作接口（管理平台）
	 **/
    public interface IDomesticHotelOrderBookManagerService : IBaseService<OrdersModel, int>
    {
        int AddHotelOrder(DomesticHotelOrderBookModel Model);
        HotelOrderDetailQModel GetPayOrderInformation(string orderNo);
        int UpdateOrderInformationByPay(string orderNo, int state, int menberNumber);
        void AddOperatorLog(IList<HotelOrderModel> hotelorderList);
    }
}
