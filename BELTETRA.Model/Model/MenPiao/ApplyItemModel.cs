namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 申请单明细
    /// </summary>
    public class ApplyItemModel
    {
        public int ID { get; set; }
        public string ApplyCode { get; set; }
        public string TicketCode { get; set; }
        /// <summary>
        /// 申请数量
        /// </summary>
        public int? Amount { get; set; }
        /// <summary>
        /// 售价
        /// </summary>
        public decimal? Price { get; set; }
        /// <summary>
        /// 审核通过
        /// </summary>
        public bool IsPass { get; set; }
        /// <summary>
        /// 分销价
        /// </summary>
        public decimal? ToBPrice { get; set; }
        /// <summary>
        /// 市场价
        /// </summary>
        public decimal? MarketPrice { get; set; }
        /// <summary>
        /// 申请的产品
        /// </summary>
        public DescriptionModel ProductModel { get; set; }
        /// <summary>
        /// 分销渠道的库存
        /// </summary>
        public int? Inventory { get; set; }
    }
}
