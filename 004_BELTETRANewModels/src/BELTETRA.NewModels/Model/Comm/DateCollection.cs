using System.Collections.Generic;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Comm
{
    /// <summary>
    /// 日期集合，处理
    /// </summary>
    public class NewDateCollection
    {
        /// <summary>
        /// 上个月的月份
        /// </summary>
        public int LastMouth { get; set; }
        /// <summary>
        /// 上个月的年份
        /// </summary>
        public int LastYear { get; set; }
        /// <summary>
        /// 一个月当中的每一天
        /// </summary>
        public IList<OneDayInformation> list { get; set; }
        /// <summary>
        /// 当前月份
        /// </summary>
        public int Mouth { get; set; }
        /// <summary>
        /// 下一个月
        /// </summary>
        public int NextMouth { get; set; }
        /// <summary>
        /// 下一年
        /// </summary>
        public int NextYear { get; set; }
        /// <summary>
        /// 当前年份
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// 当前要查找月份的编码
        /// </summary>
        public string Code { get; set; }

    }
}
