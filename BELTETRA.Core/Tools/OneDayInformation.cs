using System;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// 日历中的一天
    /// </summary>
    public class OneDayInformation
    {
        public DateTime date { get; set; }
        /// <summary>
        /// 当天的余量
        /// </summary>
        public int? Amount { get; set; }
        /// <summary>
        /// 当天的价格
        /// </summary>
        public decimal? Price { get; set; }
    }
}
