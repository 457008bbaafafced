/*
 * Declares a booking contract over OrdersModel keyed by int. It repeats the AddHotelOrder and
 * AddOperatorLog signatures of IDomesticHotelOrderBookManagerService.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Order;
using System.Collections.Generic;


namespace BELTETRA.Biz.Order.HotelOrderManager
{
    /**
     * 国内酒店预订接口
	 **/
    public interface IDomesticHotelOrderBookService : IBaseService<OrdersModel, int>
    {
        int AddHotelOrder(DomesticHotelOrderBookModel Model);
        void AddOperatorLog(IList<HotelOrderModel> hotelorderList);
    }
}
