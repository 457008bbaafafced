using System;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// 日历中的一天
    /// </summary>
    public partial class OneDayInformation
    {
        /// <summary>
        /// Amount and Price are nullable, while the early-sale fields are not, so an unset early
        /// sale reads as 0.
        /// </summary>
        public DateTime date { get; set; }
        /// <summary>
        /// 当天的余量
        /// </summary>
        public int? Amount { get; set; }
        /// <summary>
        /// 当天的价格
        /// </summary>
        public decimal? Price { get; set; }
        /// <summary>
        /// 当天是否特价(1特价)
        /// </summary>
        public int IsSpecials { get; set; }
        /// <summary>
        /// 当天使用的提前购(早订)营销规则Id,0为没有
        /// </summary>
        public long IsEarlySale { get; set; }
        /// <summary>
        /// 当天提前购的名额
        /// </summary>
        public int EarlySaleNum { get; set; }
        /// <summary>
        /// 当天提前购的价格
        /// </summary>
        public decimal EarlySalePrice { get; set; }
    }
}
