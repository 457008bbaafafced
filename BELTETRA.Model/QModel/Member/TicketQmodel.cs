namespace BELTETRA.QModel.Member
{
    /// <summary>
    /// 折扣券查询条件
    /// </summary>
    public class TicketQmodel : BaseQModel
    {
        public string TicketNo { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// 是否已使用:-1全部
        /// </summary>
        public int IsUsed { get; set; } = -1;
        /// <summary>
        /// 来源:-1全部
        /// </summary>
        public int Source { get; set; } = -1;
        /// <summary>
        /// 截止日期不早于
        /// </summary>
        public string EndDate { get; set; }
    }
}
