namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 套餐(组合票)的子票
    /// </summary>
    public class SuitQuotaModel
    {
        public string QuotaCode { get; set; }
        /// <summary>
        /// 套餐编号
        /// </summary>
        public string TicketCode { get; set; }
        /// <summary>
        /// 子票编号
        /// </summary>
        public string ChildCode { get; set; }
        /// <summary>
        /// 利润比例
        /// </summary>
        public decimal? ProfitRatio { get; set; }
    }
}
