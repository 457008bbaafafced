/*
 * Serves as both a hotel-order filter and a loaded order. It holds ids, contact data and dates to
 * search by, and a paged List of this same class for results. It also holds the main order with
 * its hotel orders, their details, the contact and the guests. OrderModel is derived from
 * HotelOrderModelList rather than stored.
 */
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.QModel.Order
{
    /// <summary>
    /// 酒店订单(明细)查询与支付信息
    /// </summary>
    public class HotelOrderDetailQModel : BaseQModel
    {
        public string AccountId { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// OrderId, HotelOrderId and HotelOrderDetailId are non-nullable ints, so each is 0 when
        /// not set.
        /// </summary>
        public int OrderId { get; set; }
        public int HotelOrderId { get; set; }
        public int HotelOrderDetailId { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string OrderMobile { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string linkManName { get; set; }
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 酒店名称
        /// </summary>
        public string VHotelName { get; set; }
        /// <summary>
        /// MoveDate and LeaveDate are nullable, so either end of the stay can be omitted.
        /// </summary>
        public DateTime? MoveDate { get; set; }
        public DateTime? LeaveDate { get; set; }
        /// <summary>
        /// 应收总额
        /// </summary>
        public decimal? TolRe { get; set; }
        /// <summary>
        /// 结果
        /// </summary>
        public PagedList<HotelOrderDetailQModel> List { get; set; }
        public int HotelId { get; set; }
        /// <summary>
        /// 总单下的酒店订单明细
        /// </summary>
        public IList<HotelOrderDetailModel> OrderDetailList { get; set; }
        /// <summary>
        /// 总单下的酒店订单
        /// </summary>
        public IList<HotelOrderModel> HotelOrderModelList { get; set; }
        /// <summary>
        /// 总单下的(第一个)酒店订单
        /// </summary>
        public HotelOrderModel OrderModel
        {
            // This property is read-only. It gives null when the list is null and also when the
            // list is empty; otherwise it gives the list's first element, looked up again on every
            // read.
            get { return HotelOrderModelList == null ? null : HotelOrderModelList.FirstOrDefault(); }
        }
        /// <summary>
        /// 总单
        /// </summary>
        public OrdersModel Orders { get; set; }
        /// <summary>
        /// 总单联系人
        /// </summary>
        public Mem_PassengerModel LinkMan { get; set; }
        /// <summary>
        /// 入住人
        /// </summary>
        public IList<HOrder_LinkManModel> HOrder_LinkManList { get; set; }
    }
}
