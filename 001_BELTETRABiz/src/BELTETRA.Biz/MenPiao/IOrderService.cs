using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;
namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// Based on ApplyModel, while orders are Tkt_OrderModel. An order is read either by its number
    /// through GetOrderByOrderNo or by a query through GetOrder. UpdateOrders changes basic info
    /// and UpdateTktOrders changes the ticket order, so the two write different parts. CancelOrders
    /// voids an order and takes the whole model, not just an id.
    /// </summary>
    public interface IOrderService : IBaseService<ApplyModel, int>
    {
        /// <summary>
        /// 产品购买页面的查询
        /// </summary>
        /// <param name="qModel">查询条件</param>
        /// <returns>产品购买页面的实体</returns>
        PagedList<DescriptionModel> GetPagedBookProduct(DescriptionQModel qModel);

        /// <summary>
        /// 按条件获得订单集合
        /// </summary>
        /// <param name="qModel">TicketOrderQModel查询条件</param>
        /// <returns></returns>
        PagedList<Tkt_OrderModel> SearchPagedAgentOrders(TicketOrderQModel qModel);

        /// <summary>
        /// 根据订单Code得到订单的详细信息
        /// </summary>
        /// <param name="OrderNo">订单编号</param>
        /// <returns>订单实体Model</returns>
        Tkt_OrderModel GetOrderByOrderNo(string OrderNo);

        /// <summary>
        /// 门票列表差询
        /// </summary>
        /// <param name="qModel">TicketOrderQModel查询条件</param>
        /// <returns></returns>
        PagedList<Tkt_OrderModel> GetPagedOrder(TicketOrderQModel qModel);

        /// <summary>
        /// 订单详情
        /// </summary>
        /// <param name="qModel">TicketOrderQModel查询条件</param>
        /// <returns></returns>
        Tkt_OrderModel GetOrder(TicketOrderQModel qModel);

        /// <summary>
        /// 订单详情修改基本信息
        /// </summary>
        /// <param name="model">订单实体Model</param>
        /// <returns></returns>
        int UpdateOrders(Tkt_OrderModel model);

        /// <summary>
        /// 票类订单修改
        /// </summary>
        /// <param name="model">订单实体Model</param>
        /// <returns></returns>
        int UpdateTktOrders(Tkt_OrderModel model);

        /// <summary>
        /// 票类订单作废
        /// </summary>
        /// <param name="model">订单实体Model</param>
        /// <returns></returns>
        int CancelOrders(Tkt_OrderModel model);
    }
}
