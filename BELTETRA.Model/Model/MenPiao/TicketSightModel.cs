namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 门票对应的景点
    /// </summary>
    public class TicketSightModel
    {
        public string TicketCode { get; set; }
        /// <summary>
        /// 景点编号
        /// </summary>
        public string SightId { get; set; }
    }
}
