/*
 * Reads and updates online ticket orders through the inherited _session repository. The read side
 * joins order rows to ticket descriptions and flattens each pair into a Tkt_OrderModel. The write
 * side loads one stored order row, copies receipt values onto it and saves it with SubmitChanges.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;

namespace BELTETRA.Biz.Order.TicketOrders
{
    public class OnLineTicketOrderService : BaseService<Tkt_OrderModel, Tkt_Order, int>, IOnLineTicketOrderService
    {
        public OnLineTicketOrderService(IRepository<Tkt_Order> session) : base(session)
        {
        }

        /// <summary>
        /// 根据订单号查询订单详细列表
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public IList<Tkt_OrderModel> GetModelListByOrderNo(string orderNo)
        {
            // This is an inner join on TicketCode. An order row with no matching Tkt_Description
            // is dropped, and a code with several descriptions yields one model per match. If no
            // row has this orderNo, the result is an empty list.
            var list = (from temp in _session.GetAll<Tkt_Order>()
                        join tkt in _session.GetAll<Tkt_Description>() on temp.TicketCode equals tkt.TicketCode
                        where temp.OrderNo == orderNo

                        select new Tkt_OrderModel
                        {
                            // Most values copy across by the same name. The exceptions are
                            // CreatedDate, which goes into CreatedDate1, PersonNum, which is
                            // filled from PageCount, and Name, which comes from the joined
                            // description.
                            AccountId = temp.AccountId,
                            AgentId = temp.AgentId,
                            Amount = temp.Amount,
                            Award = temp.Award,
                            Cost = temp.Cost,
                            CreatedBy = temp.CreatedBy,
                            CreatedDate1 = temp.CreatedDate,
                            Description = temp.Description,
                            FromType = temp.FromType,
                            ID = temp.ID,
                            IsUsed = temp.IsUsed,
                            OrderNo = temp.OrderNo,
                            ParentTicketCode = temp.ParentTicketCode,
                            PayStatus = temp.PayStatus,
                            PersonNum = temp.PageCount,

                            //用于对账

                            Name = tkt.Name,
                            Profit = temp.Profit,
                            Rebate = temp.Rebate,
                            Receive = temp.Receive,
                            ReceiveStatus = temp.ReceiveStatus,
                            Remarks = temp.Remarks,
                            ServiceFee = temp.ServiceFee,
                            TicketCode = temp.TicketCode,
                            TicketOrderNo = temp.TicketOrderNo,
                            UseDate = temp.UseDate
                            
                        }).ToList();


            return list;
        }


        /// <summary>
        /// Writes receipt data from the model onto the single stored order identified by its order
        /// number and ticket order number.
        /// </summary>
        public void UpdateTicketOrder(Tkt_OrderModel model)
        {
            // Both OrderNo and TicketOrderNo must match, and the first matching row is the one
            // changed.
            var PZOrder = _session.GetAll<Tkt_Order>().Where(temp => temp.OrderNo == model.OrderNo && temp.TicketOrderNo == model.TicketOrderNo).FirstOrDefault();
            PZOrder.ReceiveStatus = model.ReceiveStatus;
            // Receive is filled from the model's Amount, not from a receive value on the model.
            PZOrder.Receive= model.Amount;
            PZOrder.ReceiveMode = 2;
            // The edits to the fetched entity are only persisted by this call.
            _session.SubmitChanges();
        }


    }
}
