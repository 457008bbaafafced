/*
 * Loads one ticket order for the post-payment update. The parent ticket order for the order number
 * is mapped to Tkt_OrderModel. The matching Orders header, if any, is then mapped into the model's
 * OrdersModel.
 */
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence.Ticket;

namespace BELTETRA.Biz.MenPiao
{
    public partial class OnLineMenPiaoOrderManagerService
    {
        /// <summary>
        /// 得到单条订单信息:总单下的主项门票订单(IsParent=1)及总单,
        /// 供在线支付完成后UpdateOrderInformationByPay使用(门票编码、张数、金额、返利、奖励)
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        /// <returns>订单Model;没有该订单时为null</returns>
        public Tkt_OrderModel GetOrderInformation(string orderNo)
        {
            // IsParent == 1 selects the main-item ticket order. No match returns null before any
            // mapping.
            Tkt_Order entity = _session.GetAll<Tkt_Order>().FirstOrDefault(a => a.OrderNo == orderNo && a.IsParent == 1);
            if (entity == null)
                return null;
            Tkt_OrderModel model = new Tkt_OrderModel();
            entity.ToMap(model);
            // TicketName and CreatedDate are copied by hand into Name and CreatedDate1, whose
            // names differ from the entity's.
            model.Name = entity.TicketName;
            model.CreatedDate1 = entity.CreatedDate;
            Orders orders = _session.Get<Orders>(a => a.OrderNo == orderNo);
            // When no header exists, OrdersModel keeps the value the new Tkt_OrderModel started
            // with.
            if (orders != null)
                orders.ToMap(model.OrdersModel);
            return model;
        }
    }
}
