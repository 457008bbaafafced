using System;

namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 配额某天的价格
    /// </summary>
    public class PriceModel
    {
        public int ID { get; set; }
        public string PriceCode { get; set; }
        public string QuotaCode { get; set; }
        public DateTime? Date { get; set; }
        /// <summary>
        /// 成人市场价
        /// </summary>
        public decimal? MktPrice { get; set; }
        /// <summary>
        /// 成人售价
        /// </summary>
        public decimal? AuditPrice { get; set; }
        /// <summary>
        /// 儿童市场价
        /// </summary>
        public decimal? ChildMktPrice { get; set; }
        /// <summary>
        /// 儿童售价
        /// </summary>
        public decimal? ChildPrice { get; set; }
        /// <summary>
        /// 成本
        /// </summary>
        public decimal? Cost { get; set; }
    }
}
