namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 配送状态(VT_Delivery.IsDelivery):新加的配送为未配送
    /// </summary>
    public enum DeliveryEnum
    {
        /// <summary>
        /// 未配送
        /// </summary>
        UnDelivery = 1,
        /// <summary>
        /// 已配送
        /// </summary>
        Delivery = 2
    }

    /// <summary>
    /// 订单详情是否有效(VT_OrdersDetail.IsAvlid)
    /// </summary>
    public enum IsAvlidEnum
    {
        /// <summary>
        /// 有效
        /// </summary>
        Active = 1
    }

    /// <summary>
    /// 订单详情级别(VT_OrdersDetail.OrderDetailLevel):一级详情是订单的产品,列表显示它
    /// </summary>
    public enum OrderDetailLevelEnum
    {
        /// <summary>
        /// 一级详情(产品)
        /// </summary>
        IsShow = 1
    }
}
