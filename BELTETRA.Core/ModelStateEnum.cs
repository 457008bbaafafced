namespace BELTETRA.Core
{
    /// <summary>
    /// 记录状态
    /// </summary>
    public static class ModelStateEnum
    {
        /// <summary>
        /// 是否停用(0 否:有效,1 是:停用)
        /// </summary>
        public enum HasSupp
        {
            No = 0
        }

        /// <summary>
        /// 缴款单是否生效(VT_PayIn.IsAvlid);新缴款单的缴款类型(PayInType)也记为1
        /// </summary>
        public enum IsAvailable
        {
            /// <summary>
            /// 生效
            /// </summary>
            Available = 1
        }

        /// <summary>
        /// 缴款渠道(VT_PayIn.Channel)
        /// </summary>
        public enum PayInIsHand
        {
            /// <summary>
            /// 非手工(银行账户)
            /// </summary>
            No = 1
        }

        /// <summary>
        /// 收退款已加入付款单(VT_ProceedsRefund.IsPay)
        /// </summary>
        public enum ProceedsRefundPay
        {
            /// <summary>
            /// 已加入付款单,尚未付款
            /// </summary>
            No = 1
        }

        /// <summary>
        /// 操作结果
        /// </summary>
        public enum NumberStatus
        {
            /// <summary>
            /// 成功
            /// </summary>
            Yes = 1
        }
    }
}
