namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 分销商的采购额度
    /// </summary>
    public class ApplyQuotaModel
    {
        public int ID { get; set; }
        /// <summary>
        /// 额度编号
        /// </summary>
        public string ApplyQtCode { get; set; }
        public string TicketCode { get; set; }
        public string ApplyCode { get; set; }
        public int SupplierId { get; set; }
        /// <summary>
        /// 采购总数
        /// </summary>
        public int? TotalAmount { get; set; }
        /// <summary>
        /// 已使用数
        /// </summary>
        public int? UsedAmount { get; set; }
        /// <summary>
        /// 剩余数
        /// </summary>
        public int? Amount { get; set; }
        /// <summary>
        /// 分销价
        /// </summary>
        public decimal? AgentPrice { get; set; }
        /// <summary>
        /// 售价
        /// </summary>
        public decimal? Price { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string Name { get; set; }
    }
}
