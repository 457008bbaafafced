namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 团队操作记录的操作类型(Team_Operate_Record.OpState);5、6、7为团领队的添加、删除、修改(TeamOPManagerService),
    /// 单团核算的操作类型接在其后
    /// </summary>
    public enum OpLogType
    {
        /// <summary>单团核算已提交</summary>
        TQTHED = 8,
        /// <summary>单团核算审核通过</summary>
        TQTHPA = 9,
        /// <summary>单团核算审核不通过</summary>
        TQTHZX = 10,
        /// <summary>修改供应商结算单</summary>
        UPDATERESOURCE = 11,
        /// <summary>批量修改供应商结算单</summary>
        UPDATERESOURCEBATCH = 12,
        /// <summary>新增供应商结算</summary>
        ADDRESOURCE = 13,
        /// <summary>删除供应商结算</summary>
        DELETERESOURCE = 14,
        /// <summary>新增单团核算其他项目</summary>
        ADDTEAMGATHERING = 15,
        /// <summary>删除单团核算其他项目</summary>
        REMOVETEAMGATHERING = 16,
        /// <summary>资源请款</summary>
        PURCHASE = 17,
        /// <summary>机票请款</summary>
        PURCHASETICKET = 18
    }

    /// <summary>
    /// 订单来源(VT_Orders.OrderSource:1网站 2直客,3、4同行,5大客户)
    /// </summary>
    public enum OrderSourceState
    {
        BRANCH = 1,
        DIRECT = 2
    }

    /// <summary>
    /// 单团核算的审核状态(Team_Group.ApprovalStatus:0未提交 1已提交 2审核通过 3审核不通过)
    /// </summary>
    public enum TeamSettleState
    {
        SUBMIT = 1,
        UNSUBMIT = 2,
        REJECT = 3
    }

    /// <summary>
    /// 是否(VT_ResourceCheck.IsGetMoney 0为否,1为是)
    /// </summary>
    public enum EnglishIsFlag
    {
        TTRU = 1
    }

    /// <summary>
    /// 请款的资金类型(VT_ResourceBalance.FinancingType:1全额请款 3部分请款(采购))
    /// </summary>
    public enum EnumIsFinancing
    {
        TRUE = 1,
        FALSE = 3
    }

    /// <summary>
    /// 请款单状态(VT_ResourceBalance.DrawState),3的请款不计入已付款
    /// </summary>
    public enum EnumBalanceState
    {
        SUBMIT = 3
    }

    /// <summary>
    /// 结算单的订单类型(VT_ResourceCheck.OrdersType:1班期 2单团 3游客自备)
    /// </summary>
    public enum EnumOrdersType
    {
        TEAM = 2
    }

    /// <summary>
    /// 请款单的领取状态(VT_ResourceBalance.DrawState),新增时为未提交
    /// </summary>
    public enum EnumResourceDrawState
    {
        UNSUBMIT = 0
    }

    /// <summary>
    /// 流水号前缀(DBTools.GetSeqNo)
    /// </summary>
    public static class EnumSequence
    {
        /// <summary>
        /// 资源请款单号
        /// </summary>
        public const string DRAW_RESOURCE = "18";
    }
}
