namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// 日历中的一天(产品经理的团日历:当天的团)
    /// </summary>
    public partial class OneDayInformation
    {
        /// <summary>
        /// 当天出发的团号
        /// </summary>
        public string TeamCode { get; set; }
        /// <summary>
        /// 当天的团的订单数(未取消的)
        /// </summary>
        public string OrderCount { get; set; }
        /// <summary>
        /// 当天的团的状态(团状态TramState,1已成团)
        /// </summary>
        public int? IsTeam { get; set; }
    }
}
