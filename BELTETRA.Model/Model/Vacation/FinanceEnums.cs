namespace BELTETRA.NewModels.Model.Vacation
{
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
