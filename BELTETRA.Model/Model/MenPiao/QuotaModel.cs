namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 渠道配额
    /// </summary>
    public class QuotaModel
    {
        public int ID { get; set; }
        public string QuotaCode { get; set; }
        public string TicketCode { get; set; }
        /// <summary>
        /// 渠道:1网站,2分销
        /// </summary>
        public int? Chanel { get; set; }
        /// <summary>
        /// 总发售量
        /// </summary>
        public int? TotalAmount { get; set; }
        /// <summary>
        /// 已发售量
        /// </summary>
        public int? UsedAmount { get; set; }
        /// <summary>
        /// 剩余量
        /// </summary>
        public int? Amount { get; set; }
        /// <summary>
        /// 当天售价
        /// </summary>
        public decimal? Price { get; set; }
    }
}
