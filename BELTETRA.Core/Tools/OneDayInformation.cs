using System;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// 日历中的一天
    /// </summary>
    public class OneDayInformation
    {
        public DateTime date { get; set; }
    }
}
