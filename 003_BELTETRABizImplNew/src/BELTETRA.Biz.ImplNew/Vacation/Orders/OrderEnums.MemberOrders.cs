namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 取消订单的取消类型(VT_CancelOrder.CancelType)
    /// </summary>
    public enum VtCancelOrderType
    {
        /// <summary>
        /// 无(网站前台用户自己取消)
        /// </summary>
        None = 0
    }

    /// <summary>
    /// 订单明细类型(VT_OrdersDetail.OrderDetailType)中会员使用的积分与旅游卡
    /// </summary>
    public enum VtOrdersDetailType
    {
        /// <summary>
        /// 积分(7)
        /// </summary>
        Integral = 7,

        /// <summary>
        /// 旅游卡(15)
        /// </summary>
        TravelCard = 15
    }

    /// <summary>
    /// 计划(配额)的安排:渠道与是否占位
    /// </summary>
    public enum PlanLayoutType
    {
        /// <summary>
        /// 网站渠道(Hot_Channels.ChannelsType 1)
        /// </summary>
        Dep = 1,

        /// <summary>
        /// 占位(Hot_Quota.IsOccupiedQuota 1:儿童也占位)
        /// </summary>
        Booking = 1
    }

    /// <summary>
    /// 编号的前缀(DBTools.GetSeqNo)
    /// </summary>
    public enum CodeType
    {
        /// <summary>
        /// 出团订单编号
        /// </summary>
        TeamOrdersNumber = 20
    }

    /// <summary>
    /// 订单来源
    /// </summary>
    public enum OrderSource
    {
        /// <summary>
        /// 网站前台
        /// </summary>
        ForeDesk = 1
    }

    /// <summary>
    /// 是否已发成团通知(Team_Orders.IsClusteringInform)
    /// </summary>
    public enum ClusteringInform
    {
        /// <summary>
        /// 未通知
        /// </summary>
        Not = 0
    }

    /// <summary>
    /// 是否已发出团通知(Team_Orders.IsOutTeamInform)
    /// </summary>
    public enum OutTeamInform
    {
        /// <summary>
        /// 未通知
        /// </summary>
        Not = 0
    }

    /// <summary>
    /// 出团单打印状态(Team_Orders.TicketPrintState)
    /// </summary>
    public enum TicketPrintState
    {
        /// <summary>
        /// 未打印
        /// </summary>
        Not = 0
    }
}
