using System;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// All three values are strings and stay null until set. MemberId here is a string, while
    /// OrderBookingQModel carries it as a long.
    /// </summary>
    public class CallCenterHelpQModel : BELTETRA.QModel.BaseQModel
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public string MemberId { get; set; }
        /// <summary>
        /// 分销商Id
        /// </summary>
        public string AccountId { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }
    }
}
