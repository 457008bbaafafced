namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 票类订单明细
    /// </summary>
    public class Tkt_OrderDetailModel
    {
        public string OrderDetailCode { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// 成人/儿童
        /// </summary>
        public string PersonType { get; set; }
        public int? PageCount { get; set; }
        public decimal? Price { get; set; }
        public decimal? Amount { get; set; }
        public decimal? Cost { get; set; }
        public decimal? TotalCost { get; set; }
        public decimal? Award { get; set; }
        public decimal? Rebate { get; set; }
        public decimal? Profit { get; set; }
    }
}
