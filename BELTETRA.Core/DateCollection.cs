using System.Collections.Generic;
using BELTETRA.Core.Tools;

namespace BELTETRA.Core
{
    /// <summary>
    /// 日历中一个月的日期集合
    /// </summary>
    public class DateCollection
    {
        /// <summary>
        /// 一个月当中的每一天
        /// </summary>
        public IList<OneDayInformation> list { get; set; }
    }
}
