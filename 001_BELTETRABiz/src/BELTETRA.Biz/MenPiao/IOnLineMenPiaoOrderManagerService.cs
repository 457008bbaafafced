using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// Based on OrdersModel, but it places orders from TicketOrderQModel and reads and updates
    /// Tkt_OrderModel. After online payment, UpdateOrderInformationByPay sets the pay state and
    /// also adds a void record and its related data.
    /// </summary>
    public interface IOnLineMenPiaoOrderManagerService : IBaseService<OrdersModel, int>
    {
        /// <summary>
        /// 下订单
        /// </summary>
        /// <param name="model">订单Model</param>
        /// <returns></returns>
        int AddPiaoOrder(TicketOrderQModel model);

        /// <summary>
        /// 得到单条作废订单信息
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        /// <returns>订单Model</returns>
        Tkt_OrderModel GetOrderInformation(string orderNo);

        /// <summary>
        /// 在线支付完成后，更改支付状态，并添加作废单及相应数据
        /// </summary>
        /// <param name="orderModel">订单Model</param>
        /// <param name="state">支付状态</param>
        /// <param name="accountId">登录者accountId</param>
        /// <returns></returns>
        int UpdateOrderInformationByPay(Tkt_OrderModel orderModel, int state, string accountId);
    }
}
