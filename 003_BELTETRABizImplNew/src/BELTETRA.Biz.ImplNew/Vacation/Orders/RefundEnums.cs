namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 退款申请单的退款状态(VT_Request_Refund.PayoutState:1申请 3待退款 4已退款)
    /// </summary>
    public enum PayoutStateEnum
    {
        TobeRefund = 3,
        Alreadrefund = 4
    }

    /// <summary>
    /// 收退款流水的操作类型(VT_ProceedsRefund.OpType:1收款 2退款)
    /// </summary>
    public enum OperationType
    {
        Refund = 2
    }

    /// <summary>
    /// 退款申请单是否可用(VT_Request_Refund.IsAvlid)
    /// </summary>
    public enum IsAvalible
    {
        Usable = 1
    }

    /// <summary>
    /// 订单的交易类型(1付款 2退款)
    /// </summary>
    public enum TransationType
    {
        Refund = 2
    }

    /// <summary>
    /// 核算单的单据类型(VT_ResourceCheck.OrdersType:1订单 2团队 3团队追加资源 4供应商使用记录)
    /// </summary>
    public enum PayType
    {
        供应商使用记录 = 4
    }
}
