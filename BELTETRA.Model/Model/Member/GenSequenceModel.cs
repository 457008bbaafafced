using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 号段生成记录(会员卡、折扣券)
    /// </summary>
    public class GenSequenceModel
    {
        public int Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 类型:2折扣券
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public int Source { get; set; }
        /// <summary>
        /// 起始号
        /// </summary>
        public string StartSeq { get; set; }
        /// <summary>
        /// 终止号
        /// </summary>
        public string EndSeq { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Amount { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
