namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 收付款单的状态值(付款单管理)
    /// </summary>
    public static class ModelStateEnum
    {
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

    /// <summary>
    /// 缴款类型(VT_PayIn.PayInType)
    /// </summary>
    public enum VtPayInState
    {
        /// <summary>
        /// 付款单
        /// </summary>
        Payment = 2
    }

    /// <summary>
    /// 缴款渠道(VT_PayIn.Channel)
    /// </summary>
    public enum VtProceedsRefundType
    {
        /// <summary>
        /// 收款
        /// </summary>
        PayIn = 1
    }

    /// <summary>
    /// 资源核算单的资源类型(VT_ResourceCheck.ResourcesType,字典ResourcesType:餐厅/地接/车队/酒店/景区/门票/导游/服务)
    /// </summary>
    public enum OrderCheckedType
    {
        /// <summary>
        /// 导游(领队)资源,核算单的OrdersCode为领队编号
        /// </summary>
        资源领导 = 7
    }
}
