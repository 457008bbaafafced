namespace BELTETRA.Core
{
    /// <summary>
    /// 酒店支持的支付方式(退款时据此选退款账户)
    /// </summary>
    public class FinancesInfo
    {
        /// <summary>
        /// 网络支付
        /// </summary>
        public bool NetWorkPay { get; set; }
        /// <summary>
        /// 现付-POS机(信用卡)
        /// </summary>
        public bool Credit_CardPay { get; set; }
        /// <summary>
        /// 现付-现金
        /// </summary>
        public bool CashPay { get; set; }
    }
}
