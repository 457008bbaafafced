/*
 * Carries room quota values beside BaseQModel's members: a single Date, a StartDate to EndDate
 * range, integer quota counts, and Week and oldQuota as strings. Only MoveCount is nullable, so
 * every other number reads 0 when it is not set.
 */
using System;

namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店配额查询条件
    /// </summary>
    public class QuotaQModel : BaseQModel
    {
        public DateTime Date { get; set; }
        public DateTime EndDate { get; set; }
        public int? MoveCount { get; set; }
        public int Quota1 { get; set; }
        public int QuotaFloat { get; set; }
        public int QuotaId { get; set; }
        public int RoomId { get; set; }
        public DateTime StartDate { get; set; }
        public int UsableQuota { get; set; }
        public int UseQuota { get; set; }
        public string Week { get; set; }
        public string oldQuota { get; set; }
    }
}
