/*
 * Groups the data of one domestic hotel booking: a blanket order together with lists of hotel
 * orders, details, guests and passengers. The lists have no initializers and stay null until they
 * are assigned.
 */
using System.Collections.Generic;
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 国内酒店预订:总单、酒店订单、明细、入住人与新旅客
    /// </summary>
    public class DomesticHotelOrderBookModel
    {
        /// <summary>
        /// 总单
        /// </summary>
        public OrdersModel Blanketorder { get; set; }
        public IList<HotelOrderModel> HotelOrderList { get; set; }
        public IList<HotelOrderDetailModel> HotelOrderDetailList { get; set; }
        public IList<HOrder_LinkManModel> LinkManList { get; set; }
        public IList<Mem_PassengerModel> PassengerList { get; set; }
    }
}
