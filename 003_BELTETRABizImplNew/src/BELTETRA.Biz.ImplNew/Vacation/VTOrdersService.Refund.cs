/*
 * Applies one transaction to an order in two steps: first it sets the pay state, then it moves the
 * paid total by the amount.
 */
namespace BELTETRA.Biz.Vacation
{
    public partial class VTOrdersService
    {
        /// <summary>
        /// 按交易更新订单的支付状态:付款时已付金额加上money,退款时减去money
        /// </summary>
        /// <param name="ordersCode">订单编号</param>
        /// <param name="transationType">交易类型(TransationType)</param>
        /// <param name="payState">支付状态</param>
        /// <param name="money">本次交易金额</param>
        public void UpdateOperatePayState(string ordersCode, int transationType, int payState, decimal money)
        {
            UpdatePayState(ordersCode, payState);
            // A refund of 200 passes -200 to UpdateTotalPaid, while every other transaction type
            // passes the amount unchanged.
            UpdateTotalPaid(ordersCode, transationType == (int)TransationType.Refund ? -money : money);
        }
    }
}
