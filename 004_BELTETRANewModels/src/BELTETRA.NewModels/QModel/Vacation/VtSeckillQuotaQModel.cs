using System;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// Unlike the nullable filters, VBuyPersonNum is a plain int, so an unset value is 0 and cannot
    /// be told apart from an explicit 0.
    /// </summary>
    public class VtSeckillQuotaQModel : BaseQModel
    {
        /// <summary>
        /// 秒杀价格
        /// </summary>
        public decimal? KillPrice { get; set; }

        /// <summary>
        /// 名额组成人数
        /// </summary>
        public int? PersonNum { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 购买名额组成人数
        /// </summary>
        public int VBuyPersonNum { get; set; }

        /// <summary>
        /// 市场活动id
        /// </summary>
        public string MarketCode { get; set; }

        /// <summary>
        /// 查询名额的状态
        /// </summary>
        public string SelQuotas { get; set; }

    }
}
