/*
 * Books agent ticket orders against a purchased quota and checks whether a quota can cover a
 * requested count. GetTicketOrderQModel loads the quota by id and the ticket description for that
 * quota's ticket, and adds empty order models for the caller to fill. AddAgentBook, marked with
 * the Transaction attribute, takes the filled model through four steps in order: create the Orders
 * row, create the Tkt_Order rows, create the detail row, and move the booked count from the
 * quota's remaining amount to its used amount. The order number created in the first step travels
 * to the later steps inside qModel. Each step calls SubmitChanges on the shared _session
 * repository.
 */
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using System;
using System.Linq;


namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// 门票_分销预订
    /// </summary>
    public partial class AgentBookService : BaseService<ApplyModel, Orders, Int32>, IAgentBookService
    {
        /// <summary>
        /// The repository goes to the base class, and the methods below reach it as the inherited
        /// _session.
        /// </summary>
        public AgentBookService(IRepository<Orders> session)
            : base(session)
        { }

        /// <summary>
        /// 获取相关信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public QModel.MenPiao.TicketOrderQModel GetTicketOrderQModel(int id)
        {
            QModel.MenPiao.TicketOrderQModel qModel = new QModel.MenPiao.TicketOrderQModel();
            qModel.applyQuota = this.GetApplyQuota(id);
            // The description lookup needs the quota's TicketCode, so the quota must be loaded
            // first.
            qModel.descriptionModel = this.GetDescription(qModel.applyQuota.TicketCode);
            // These empty models are what AddAgentBook later reads the contact details, use date,
            // count and price from.
            qModel.ordersModel = new OrdersModel();
            qModel.tkt_orderModel = new Tkt_OrderModel();
            qModel.tkt_orderDetailModel = new Tkt_OrderDetailModel();
            return qModel;
        }

        /// <summary>
        /// 预订
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        [Core.Aop.Attribute.Transaction]
        public string AddAgentBook(QModel.MenPiao.TicketOrderQModel qModel)
        {
            // AddOrders must run first because the order number it returns is stored in qModel and
            // stamped on every Tkt_Order and detail row.
            string orderNo = this.AddOrders(qModel);
            qModel.OrderNo = orderNo;
            this.AddTktOrder(qModel);
            this.AddOrderDetails(qModel);
            this.UpdateAgentQuotaAmount(qModel);
            return orderNo;
        }

        /// <summary>
        /// 添加Tkt_OrderDetail
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        private int AddOrderDetails(QModel.MenPiao.TicketOrderQModel qModel)
        {
            // One detail row per booking, with PersonType fixed. If PageCount or Price is null,
            // the lifted multiplication leaves Amount null, and Amount.Value below throws.
            Tkt_OrderDetail m = new Tkt_OrderDetail() { 
                OrderDetailCode = Core.DBTools.GetSeqNo("06", "M", ""),
                OrderNo = qModel.OrderNo,
                PageCount = qModel.tkt_orderDetailModel.PageCount,
                Price = qModel.tkt_orderDetailModel.Price,
                PersonType = "成人",
                Amount = qModel.tkt_orderDetailModel.PageCount * qModel.tkt_orderDetailModel.Price
            };
            // Cost comes from the quota's agent price, not the entered price. For example,
            // PageCount 3, Price 100 and AgentPrice 80 give Amount 300, TotalCost 240 and Profit
            // 60.
            m.Cost = qModel.applyQuota.AgentPrice.Value;
            m.TotalCost = m.Cost.Value * m.PageCount.Value;
            m.Profit = m.Amount.Value - m.TotalCost.Value;
            _session.Add(m);
            _session.SubmitChanges();
            return 1;
        }


        /// <summary>
        /// 修改 分销配额使用数量
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        private int UpdateAgentQuotaAmount(QModel.MenPiao.TicketOrderQModel qModel)
        {
            // The quota entity is read again by ApplyQtCode rather than built from
            // qModel.applyQuota, because qModel holds only a model copy and the change must go to
            // the stored row.
            Tkt_ApplyQuota applyQuota = _session.Get<Tkt_ApplyQuota>(a => a.ApplyQtCode == qModel.applyQuota.ApplyQtCode);
            // The booked count moves from Amount to UsedAmount. For example, Amount 10, UsedAmount
            // 5 and PageCount 3 become 7 and 8. Nothing here stops Amount from going below zero.
            applyQuota.UsedAmount = applyQuota.UsedAmount.Value + qModel.tkt_orderDetailModel.PageCount.Value;
            applyQuota.Amount = applyQuota.Amount.Value - qModel.tkt_orderDetailModel.PageCount.Value;
            _session.SubmitChanges();
            return 1;
        }


        /// <summary>
        /// 添加Orders
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        private string AddOrders(QModel.MenPiao.TicketOrderQModel qModel)
        {
            // TolRe is the count times the entered price and TolDue is the count times the quota's
            // agent price. The order number comes from sequence "04" and is assigned before
            // saving.
            Orders orders = new Orders()
            {
                OrderNo = Core.DBTools.GetSeqNo("04", "", "1"),
                TolRe = qModel.tkt_orderDetailModel.PageCount * qModel.tkt_orderDetailModel.Price,
                TolDue = qModel.tkt_orderDetailModel.PageCount * qModel.applyQuota.AgentPrice,
                LinkMan = qModel.ordersModel.LinkMan,
                LinkManName=qModel.ordersModel.LinkManName,
                LinkType = 5,
                LinkNum = qModel.ordersModel.LinkNum,
                State = 2,
                CreateTime=Core.DBTools.GetSysDate(),
            };
            _session.Add(orders);
            _session.SubmitChanges();
            return orders.OrderNo;
        }


        /// <summary>
        /// 添加Tkt_Order
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        private int AddTktOrder(QModel.MenPiao.TicketOrderQModel qModel)
        {
            // IsSuit 0 gives two rows for the same ticket, one with IsParent 0 and one with
            // IsParent 1. Any other value, including null (null == 0 is false), takes the suit
            // path.
            if (qModel.descriptionModel.IsSuit == 0)
            {
                this.AddSingleTktOrder(qModel, 0);
                this.AddSingleTktOrder(qModel, 1);
            }
            else
            {
                this.AddSuitTktOrder(qModel);
            }
            return 1;
        }


        /// <summary>
        /// 添加Tkt_Order 主票组合
        /// </summary>
        /// <param name="qModel"></param>
        private void AddSuitTktOrder(QModel.MenPiao.TicketOrderQModel qModel)
        {
            // The suit's own ticket gets one parent row, followed by one child row for each
            // Tkt_SuitQuota whose TicketCode matches. With no matching entries, only the parent
            // row is written.
            this.AddSingleTktOrder(qModel, 1);
            // ToList runs the query before the loop, so adding rows to the session does not touch
            // a query that is still being enumerated.
            var list = _session.GetAll<Tkt_SuitQuota>().Where(item => item.TicketCode == qModel.descriptionModel.TicketCode).Select(item => new { Description = item.Tkt_Description, SuitQuota = item }).ToList();
            foreach (var item in list)
            {
                Tkt_Order tkt_order = new Tkt_Order();
                // Each child row draws its own number from the same sequence as the single rows.
                tkt_order.TicketOrderNo = Core.DBTools.GetSeqNo("05", "M", "3");
                tkt_order.OrderNo = qModel.OrderNo;
                // The child row stores the component ticket as TicketCode and the suit's code as
                // ParentTicketCode. Its name comes from the component's description.
                tkt_order.TicketCode = item.SuitQuota.ChildCode;
                tkt_order.ParentTicketCode = item.SuitQuota.TicketCode;
                tkt_order.TicketName = item.Description.Name;
                tkt_order.FromType = 3;
                tkt_order.PageCount = qModel.tkt_orderDetailModel.PageCount;
                // The cast throws InvalidCastException if the current user is not an
                // EmployeeModel.
                tkt_order.AgentId = ((Model.System.EmployeeModel)GlobalContext.Current.UserInfo).SrcCode;
                tkt_order.ReceiveMode = 1;
                tkt_order.UseDate = qModel.tkt_orderModel.UseDate;
                tkt_order.ReceiveStatus = 0;
                tkt_order.IsUsed = 0;
                tkt_order.PayStatus = 0;
                tkt_order.IsParent = 0;
                // Each child row repeats the parent's full Amount, Cost and Profit, worked out
                // from the booked count rather than from any per-component price.
                tkt_order.Amount = qModel.tkt_orderDetailModel.PageCount.Value * (decimal)qModel.tkt_orderDetailModel.Price;
                tkt_order.Cost = qModel.applyQuota.AgentPrice.Value * qModel.tkt_orderDetailModel.PageCount.Value;
                tkt_order.Profit = tkt_order.Amount.Value - tkt_order.Cost.Value;
                tkt_order.CreatedDate = Core.DBTools.GetSysDate();
                tkt_order.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
                _session.Add(tkt_order);
                _session.SubmitChanges();
            }
        }
        
        /// <summary>
        /// 添加Tkt_Order 不含主拼票
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="isParent"></param>
        private void AddSingleTktOrder(QModel.MenPiao.TicketOrderQModel qModel,int isParent)
        {
            Tkt_Order tkt_order = new Tkt_Order();
            tkt_order.TicketOrderNo = Core.DBTools.GetSeqNo("05", "M", "3");
            tkt_order.OrderNo = qModel.OrderNo;
            tkt_order.TicketCode = qModel.descriptionModel.TicketCode;
            // A single row points ParentTicketCode at its own ticket code.
            tkt_order.ParentTicketCode = qModel.descriptionModel.TicketCode;
            tkt_order.TicketName = qModel.descriptionModel.Name;
            tkt_order.FromType = 3;
            tkt_order.PageCount = qModel.tkt_orderDetailModel.PageCount;
            tkt_order.AgentId = ((Model.System.EmployeeModel)GlobalContext.Current.UserInfo).SrcCode;
            tkt_order.ReceiveMode = 1;
            tkt_order.UseDate = qModel.tkt_orderModel.UseDate;
            tkt_order.ReceiveStatus = 0;
            tkt_order.IsUsed = 0;
            tkt_order.PayStatus = 0;
            tkt_order.IsParent = isParent;
            // The nullable Price is cast to decimal. With PageCount 2, Price 50 and AgentPrice 40,
            // Amount is 100, Cost is 80 and Profit is 20.
            tkt_order.Amount = qModel.tkt_orderDetailModel.PageCount.Value * (decimal)qModel.tkt_orderDetailModel.Price;
            tkt_order.Cost = qModel.applyQuota.AgentPrice.Value*qModel.tkt_orderDetailModel.PageCount.Value;
            tkt_order.Profit = tkt_order.Amount.Value - tkt_order.Cost.Value;
            tkt_order.CreatedDate = Core.DBTools.GetSysDate();
            tkt_order.CreatedBy = GlobalContext.Current.UserInfo.Logincode;
            _session.Add(tkt_order);
            _session.SubmitChanges();
        }



        private ApplyQuotaModel GetApplyQuota(int id)
        {
            // The entity is copied into a model, so later changes to the model are not written
            // back. UpdateAgentQuotaAmount re-reads the entity for that reason.
            var m = _session.GetById<Tkt_ApplyQuota>(id);
            ApplyQuotaModel model = new ApplyQuotaModel()
            {
                ID = m.ID,
                ApplyQtCode = m.ApplyQtCode,
                TicketCode = m.TicketCode,
                ApplyCode = m.ApplyCode,
                SupplierId = m.SupplierId,
                TotalAmount = m.TotalAmount,
                UsedAmount = m.UsedAmount,
                Amount = m.Amount,
                AgentPrice = m.AgentPrice,
                Price = m.Price,
            };
            return model;
        } 



        
        private DescriptionModel GetDescription(string TicketCode)
        {
            // FirstOrDefault below returns null when no description matches. AddTktOrder would
            // then fail reading IsSuit.
            var query = _session.GetAll<Tkt_Description>().Where(a =>a.TicketCode.Equals(TicketCode));

            DescriptionModel dm = query.Select(product => new DescriptionModel()
            {
                ID = product.ID,
                TicketCode = product.TicketCode,
                Name = product.Name,
                SupplierId = product.SupplierId,
                SupplierName = product.SupplierName,
                TicketType = product.TicketType,
                PaymentType = product.PaymentType.ToString(),
                Recommend = product.Recommend,
                Feature = product.Feature,
                FeeIncludes = product.FeeIncludes,
                Annunciate = product.Annunciate,
                Service = product.Service,
                BookingTips = product.BookingTips,
                Tags = product.Tags,
                Status = product.Status,
                StartPrice = product.StartPrice == null ? 0 : product.StartPrice.Value,
                MarketPrice = product.MarketPrice == null ? 0 : product.MarketPrice.Value,
                RecommendLvl = product.RecommendLvl,
                IsHot = product.IsHot,
                IsLow = (int?)product.IsLow,
                IsSuit = (int?)product.IsSuit,
                Area = product.Area,
                Description = product.Description,
            }).FirstOrDefault();
            return dm;
        }



        /// <summary>
        /// 判断订单数量是否大于配额数量
        /// </summary>
        /// <param name="value"></param>
        /// <param name="appQtCode"></param>
        /// <returns></returns>
        public bool CheckPageCountIsLarge(string value,string appQtCode)
        {
            // Finds quotas with this code (compared after ToTrim) whose remaining Amount is at
            // least the requested count. A true result means the quota can cover the count. For
            // example, Amount 5 with value "3" gives true, and with "6" gives false.
            var list = _session.GetAll<Tkt_ApplyQuota>().Select(a => new { ApplyQuota = a })
                .Where(a => a.ApplyQuota.Amount.Value >= Convertor.ToInt(value) && a.ApplyQuota.ApplyQtCode == appQtCode.ToTrim()).ToList();
            // Any single match is enough. Duplicate codes do not change the result as long as one
            // of them qualifies.
            if (list.Count>0)
            {
                return true;
            }
            return false;
        }

    }
}
