namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 有效状态(套餐产品等)
    /// </summary>
    public enum States
    {
        Valid = 1
    }

    /// <summary>
    /// 游客是否有效(VT_Traveller.IsAvlid)
    /// </summary>
    public enum TravellerStatus
    {
        Effective = 1
    }

    /// <summary>
    /// 游客类型(VT_Traveller.TravellerType)
    /// </summary>
    public enum TravellerType
    {
        AdultMany = 1,
        Children = 2
    }

    /// <summary>
    /// 订单明细类型(1结算项(保险) 4单房差)
    /// </summary>
    public enum OrdersDetailType
    {
        Insurance = 1,
        SingleRoom = 4
    }

    /// <summary>
    /// 订单明细级别(1产品 2附加项)
    /// </summary>
    public enum OrdersDetailLeve
    {
        One = 1,
        Two = 2
    }

    /// <summary>
    /// 订单明细是否有效(VT_OrdersDetail.IsAvlid)
    /// </summary>
    public enum OrderDetailState
    {
        Valid = 1
    }

    /// <summary>
    /// 结算状态(1未结算 2已冻结 3已结算 4已收款 5已退款)
    /// </summary>
    public enum CheckState
    {
        UnSettled = 1
    }

    /// <summary>
    /// 结算单的订单类型
    /// </summary>
    public enum CheckOrderType
    {
        UnAccounted = 1
    }

    /// <summary>
    /// 结算单是否有效(0有效,1无效)
    /// </summary>
    public enum IsValid
    {
        Normal = 0
    }

    /// <summary>
    /// 游客是否单住(单房差)
    /// </summary>
    public enum IsOneRoom
    {
        NO = 0,
        Yes = 1
    }

    /// <summary>
    /// 游客是否显示单房差
    /// </summary>
    public enum TravellerIsShow
    {
        IsShow = 1
    }

    /// <summary>
    /// 结算单的资源类型(字典ResourcesType)中的单房差
    /// </summary>
    public enum EnumResourceCheckType
    {
        SingleRoom = 9
    }

    /// <summary>
    /// 资源类型(字典ResourcesType)中的单房差
    /// </summary>
    public enum ProductTypes
    {
        SingleRoom = 9
    }
}
