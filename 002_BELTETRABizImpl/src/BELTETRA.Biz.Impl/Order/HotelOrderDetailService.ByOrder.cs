/*
 * Takes the parent order number and returns the details of every hotel order under it, by
 * materializing GetModelsByOrderNo into a list.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Order
{
    public partial class HotelOrderDetailService
    {
        /// <summary>
        /// 总单下全部酒店订单的明细(参数为总单编号,调用方如此传入)
        /// </summary>
        /// <param name="orderNo">总单编号</param>
        public List<HotelOrderDetailModel> GetHotelOrderDetailByHotelOrderId(string orderNo)
        {
            return GetModelsByOrderNo(orderNo).ToList();
        }
    }
}
