/*
 * One guest on a hotel order, linked to it by HotelOrderNo.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店订单入住人
    /// </summary>
    public class HOrder_LinkManModel
    {
        public long ResideId { get; set; }
        public string HotelOrderNo { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// 入住人(常用旅客)编号,-1为新旅客
        /// </summary>
        public int CheckInId { get; set; }
        /// <summary>
        /// 入住人姓名
        /// </summary>
        public string CheckInName { get; set; }
        public string Remark { get; set; }
    }
}
