namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 库存(资源点)
    /// </summary>
    public class ResModel
    {
        public string TicketCode { get; set; }
        /// <summary>
        /// 总发售余量
        /// </summary>
        public int? TotalAmount { get; set; }
        /// <summary>
        /// 库存下限预警
        /// </summary>
        public int? WarnAmount { get; set; }
    }
}
