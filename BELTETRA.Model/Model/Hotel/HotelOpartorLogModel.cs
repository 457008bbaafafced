/*
 * Records one operation on a hotel: who acted, as a nullable Guid, when, and free-text reason and
 * remark.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店操作日志
    /// </summary>
    public class HotelOpartorLogModel
    {
        public int? HotelId { get; set; }
        public DateTime? OpeartorTime { get; set; }
        public Guid? OperatorBy { get; set; }
        public string Reasion { get; set; }
        public string Remark { get; set; }
    }
}
