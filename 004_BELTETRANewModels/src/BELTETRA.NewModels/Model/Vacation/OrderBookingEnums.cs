namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 订单状态(VT_Orders.OrderState)
    /// </summary>
    public enum EnumOrderState
    {
        /// <summary>
        /// 预订(新下的订单)
        /// </summary>
        OrderRoomStateReservation = 1
    }

    /// <summary>
    /// 订单支付状态(VT_Orders.PayState)
    /// </summary>
    public enum EnumPayState
    {
        /// <summary>
        /// 未付款
        /// </summary>
        NotPay = 1,
        /// <summary>
        /// 已付全款
        /// </summary>
        Full = 2,
        /// <summary>
        /// 已付订金
        /// </summary>
        Deposit = 4,
        /// <summary>
        /// 已删除
        /// </summary>
        DELETE = 5
    }

    /// <summary>
    /// 订单的支付方式(VT_Orders.PayType)
    /// </summary>
    public enum EnumOrderPayType
    {
        /// <summary>
        /// 在线支付
        /// </summary>
        OnlinePay = 1,
        /// <summary>
        /// 到付(配送上门、开发票)
        /// </summary>
        ArriveFinalPay = 3
    }

    /// <summary>
    /// 是否全额(VT_Orders.IsSum):是为全额,否为付订金
    /// </summary>
    public enum EnumFlag
    {
        /// <summary>
        /// 是(全额)
        /// </summary>
        Yes = 1,
        /// <summary>
        /// 否(订金)
        /// </summary>
        No = 2
    }

    /// <summary>
    /// 产品的线路类型(HotInformation.Type/ProductType)
    /// </summary>
    public enum EnumProductType
    {
        /// <summary>
        /// 自由行
        /// </summary>
        FreeTour = 1,
        /// <summary>
        /// 机票+酒店
        /// </summary>
        AirTour = 2,
        /// <summary>
        /// 跟团游
        /// </summary>
        GroupTour = 3,
        /// <summary>
        /// 自助游
        /// </summary>
        FreedomTour = 4
    }

    /// <summary>
    /// 订单的操作状态(VT_Orders.OperateState)
    /// </summary>
    public enum EnumOrderOperateState
    {
        /// <summary>
        /// 待核对
        /// </summary>
        CheckOrder = 0,
        /// <summary>
        /// 团队游订单:待成团
        /// </summary>
        ActiveGroup = 503
    }

    /// <summary>
    /// 购买方式(VT_Orders.BuyType)
    /// </summary>
    public enum EnumBuyType
    {
        /// <summary>
        /// 参团购买
        /// </summary>
        GroupBuy = 1
    }

    /// <summary>
    /// 发票是否已打印(VT_Orders.IsPrintInvoice)
    /// </summary>
    public enum EnumIsPrintInvoice
    {
        /// <summary>
        /// 未打印
        /// </summary>
        NotPrint = 0
    }

    /// <summary>
    /// 是否要发票(VT_Orders.IsInvoice)
    /// </summary>
    public enum EnumIsInvoice
    {
        /// <summary>
        /// No is 0, which is also default(EnumIsInvoice), so an order whose flag was never set
        /// reads as not wanting an invoice.
        /// </summary>
        No = 0,
        /// <summary>
        /// Yes is 1, the stored column value. EnumFlag uses 1 and 2 instead, so values cannot be
        /// cast between these two enums.
        /// </summary>
        Yes = 1
    }

    /// <summary>
    /// 订单详情级别(VT_OrdersDetail.OrderDetailLevel)
    /// </summary>
    public enum EnumOrderDetailLevel
    {
        /// <summary>
        /// 主项(产品)
        /// </summary>
        Main = 1,
        /// <summary>
        /// 子项(保险、特价、积分、旅游卡等)
        /// </summary>
        Son = 2
    }

    /// <summary>
    /// 订单详情类型(VT_OrdersDetail.OrderDetailType)
    /// </summary>
    public enum EnumOrderDetailType
    {
        /// <summary>
        /// 购买保险
        /// </summary>
        InusrancePurchase = 1,
        /// <summary>
        /// 特价购买
        /// </summary>
        SpecialsPurchase = 3,
        /// <summary>
        /// 使用积分
        /// </summary>
        UseIntegral = 7,
        /// <summary>
        /// 使用旅游卡
        /// </summary>
        UseTravelCard = 15
    }

    /// <summary>
    /// 收支记录的操作类型(VT_ProceedsRefund.OpType)
    /// </summary>
    public enum OrderAdjustmentType
    {
        /// <summary>
        /// 冲抵
        /// </summary>
        Backout = 1
    }

    /// <summary>
    /// 收支记录的费用类型(VT_ProceedsRefund.Type)
    /// </summary>
    public enum OrderFeeType
    {
        /// <summary>
        /// 旅游卡抵扣
        /// </summary>
        ServiceCharge = 11
    }

    /// <summary>
    /// 收支渠道(VT_ProceedsRefund.ProceedsChannel)
    /// </summary>
    public enum RefundChannel
    {
        /// <summary>
        /// 其他(旅游卡)
        /// </summary>
        Other = 2
    }

    /// <summary>
    /// 是否已付(VT_ProceedsRefund.IsPay)
    /// </summary>
    public enum IsPay
    {
        /// <summary>
        /// 未付
        /// </summary>
        UnPaid = 0
    }

    /// <summary>
    /// 是/否(0/1 的标志列)
    /// </summary>
    public enum YesOrNoEnum
    {
        /// <summary>
        /// No is 0 and is the enum default, so any unset field of this type reads as No.
        /// </summary>
        No = 0,
        /// <summary>
        /// Yes is 1, matching 0/1 flag columns. A stored value other than 0 or 1 still casts, but
        /// to an unnamed value.
        /// </summary>
        Yes = 1
    }

    /// <summary>
    /// 订单操作日志的操作类型(VT_Orders_Record.OperateType)
    /// </summary>
    public enum OrderOperateType
    {
        /// <summary>
        /// 预订
        /// </summary>
        OnlyYouBooking = 5
    }

    /// <summary>
    /// 积分变动来源(His_MemberPointsEvent.Source)
    /// </summary>
    public enum EnumIntegralChangeSource
    {
        /// <summary>
        /// 交易成功获得的积分
        /// </summary>
        BuyProdutAlreadyPay = 1,
        /// <summary>
        /// 预订时使用的积分
        /// </summary>
        Reservation = 7
    }

    /// <summary>
    /// 会员等级(Mem_Account.LevelId)
    /// </summary>
    public enum EnumMemberRank
    {
        /// <summary>
        /// 金卡会员
        /// </summary>
        Gold = 18,
        /// <summary>
        /// 钻石会员
        /// </summary>
        Diamond = 27,
        /// <summary>
        /// VIP(普通)
        /// </summary>
        Normal = 28,
        /// <summary>
        /// 总监(高级)
        /// </summary>
        Senior = 29
    }
}
