/*
 * Stores a room quota for a date range; Quota1 is a string, so numeric use needs parsing, and
 * QuotaFloat is a nullable int.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店配额
    /// </summary>
    public class QuotaModel
    {
        public DateTime? EndDate { get; set; }
        public string Quota1 { get; set; }
        public int? QuotaFloat { get; set; }
        public int QuotaId { get; set; }
        public int RoomId { get; set; }
        public string RoomName { get; set; }
        public DateTime? StartDate { get; set; }
    }
}
