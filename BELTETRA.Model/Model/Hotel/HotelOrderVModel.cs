/*
 * Bundles a hotel order with its hotel, room offer, quota and increase figures, and operator log
 * entries into one object.
 */
using System.Collections.Generic;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店订单及其关联信息(酒店、房型、限额、加价、操作日志)
    /// </summary>
    public class HotelOrderVModel
    {
        public HotelOrderModel HotelOrder { get; set; }
        public HotelModel Hotel { get; set; }
        public HotelDetailModel HotelDetail { get; set; }
        /// <summary>入住期间的最小配额</summary>
        public int LimitAquto { get; set; }
        /// <summary>入住首日的加价</summary>
        public decimal? Increase { get; set; }
        /// <summary>
        /// Null until assigned, since the class creates no list itself.
        /// </summary>
        public IList<OrderOperatorLogModel> OrderOperator { get; set; }
    }
}
