/*
 * Reads and updates ticket orders through the repository passed to the constructor, which every
 * method reaches as _session. GetPagedOrder narrows the Tkt_Order set with one filter for each
 * filled-in query field, keeps only rows with IsParent equal to 1, projects them to Tkt_OrderModel
 * with the linked Orders contact data, and pages the result. GetOrder builds one view from three
 * reads keyed by the same order number: the parent Tkt_Order row, the Orders row and the
 * Tkt_OrderDetail rows. The three update methods load entities by order number, change fields in
 * memory and save them with a single SubmitChanges call, returning 1 once it completes.
 */
using System;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;

/// <summary>
/// 服务层代码为系统的逻辑提供入口
/// </summary>
namespace BELTETRA.Biz.MenPiao
{
    /// <summary>
    /// OrderService
    /// </summary>
    public partial class OrderService : BaseService<ApplyModel, Tkt_Order, int>, IOrderService
    {
        /// <summary>
        /// 初始化<see cref="BELTETRA.Biz.MenPiao.OrderService"/>类的新实例。
        /// </summary>
        /// <param name="session">The session.</param>
        public OrderService(IRepository<Tkt_Order> session) : base(session) { }

        /// <summary>
        /// 分页获取门票票信息列表
        /// </summary>
        /// <param name="qModel">查询参数</param>
        /// <returns></returns>
        public PagedList<Tkt_OrderModel> GetPagedOrder(TicketOrderQModel qModel)
        {
            // Each Where below is added to this one query, and the filters combine with AND.
            var query = _session.GetAll<Tkt_Order>();

            if (!qModel.OrderNo.IsNullOrEmpty())
            {
                query = query.Where(a => a.OrderNo.Equals(qModel.OrderNo));
            }

            if (!qModel.LinkManName.IsNullOrEmpty())
            {
                query = query.Where(a => a.Orders.LinkManName.Contains(qModel.LinkManName));
            }

            if (!qModel.LinkNum.IsNullOrEmpty())
            {
                query = query.Where(a => a.Orders.LinkNum.Equals(qModel.LinkNum));
            }

            if (!qModel.ProductName.IsNullOrEmpty())
            {
                query = query.Where(a => a.Tkt_Description.Name.Contains(qModel.ProductName));
            }

            // The IsUsed filter applies only for 0 or 1; any other value, such as 2, keeps used
            // and unused orders alike.
            if (qModel.IsUsed == 1 || qModel.IsUsed == 0)
            {
                query = query.Where(a => a.IsUsed == qModel.IsUsed);
            }

            // A ReceiveMode of 0 means no receive-mode filter.
            if (qModel.ReceiveMode != 0)
            {
                query = query.Where(a => a.ReceiveMode == qModel.ReceiveMode);
            }
            //订单状态查询
            if (!qModel.State.IsNullOrEmpty())
            {
                // State arrives as text in the query model and is compared after conversion with
                // Convertor.ToInt.
                query = query.Where(a => a.Orders.State == Convertor.ToInt(qModel.State));
            }

            // FromType filters only for values 1 through 4; any other value, such as 0, keeps
            // orders from every source.
            if (qModel.FromType == 1 || qModel.FromType == 2 || qModel.FromType == 3 || qModel.FromType == 4)
            {
                query = query.Where(a => a.FromType == qModel.FromType);
            }

            

            // The use-date range applies only when both bounds give non-empty text, so setting
            // just one bound adds no filter; both ends are inclusive, so a UseDate equal to
            // EndDate is kept.
            if (!qModel.StartDate.ToString().IsNullOrEmpty() && !qModel.EndDate.ToString().IsNullOrEmpty())
            {
                query = query.Where(a => a.UseDate >= qModel.StartDate && a.UseDate <= qModel.EndDate);
            }

            if (!qModel.StartCreateDate.ToString().IsNullOrEmpty() && !qModel.EndCreateDate.ToString().IsNullOrEmpty())
            {
                query = query.Where(a => a.CreatedDate >= qModel.StartCreateDate && a.CreatedDate <= qModel.EndCreateDate);
            }

            // Only parent rows are listed, so other rows sharing an order number do not appear as
            // separate entries.
            query = query.Where(a=>a.IsParent == 1);

            var dto = query.Select(a => new Tkt_OrderModel()
                                            {
                                                Name = a.Tkt_Description.Name,
                                                OrderNo = a.OrderNo,
                                                TicketOrderNo = a.TicketOrderNo,
                                                TicketCode = a.TicketCode,
                                                UseDate = a.UseDate,
                                                IsUsed = a.IsUsed,
                                                ReceiveMode = a.ReceiveMode,
                                                FromType = a.FromType,
                                                CreatedBy = a.CreatedBy,
                                                OrdersModel = new Model.Hotel.OrdersModel() { LinkManName = a.Orders.LinkManName, LinkNum = a.Orders.LinkNum, State = a.Orders.State }
                                            });

            // Paging uses PagedIndex and PagedSize from qModel.PagedSetting.
            return dto.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 门票订单查询
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public Tkt_OrderModel GetOrder(TicketOrderQModel qModel)
        {
            var model = new Tkt_OrderModel();
            // SingleOrDefault returns null when no parent row matches and throws if more than one
            // parent row shares the order number.
            var query = _session.GetAll<Tkt_Order>().SingleOrDefault(a => a.OrderNo == qModel.OrderNo && a.IsParent==1);
            var queryOrder = _session.GetAll<Orders>().SingleOrDefault(a => a.OrderNo == qModel.OrderNo);
            // Detail rows are fetched by order number alone, with no IsParent condition.
            var queryOrderDetail = _session.GetAll<Tkt_OrderDetail>().Where(a=>a.OrderNo == qModel.OrderNo).ToList();
            if(query!=null)
            {
                // Without a parent row the model keeps its default values, but Orders and detail
                // data are still filled in below.
                query.ToMap(model);
            }

            if(queryOrder!=null)
            {
                // The code writes into model.OrdersModel directly, so it must be non-null after
                // construction or mapping.
                model.OrdersModel.LinkManName = queryOrder.LinkManName;
                model.OrdersModel.LinkNum = queryOrder.LinkNum;
                model.OrdersModel.State = queryOrder.State;
                model.OrdersModel.TolDue = queryOrder.TolDue;
                model.OrdersModel.TolRe = queryOrder.TolRe;
                model.OrdersModel.LinkType = queryOrder.LinkType;
            }

            if (queryOrderDetail.Count > 0)
            {
                // Detail rows are mapped into the model's existing tktOrderDetailModels
                // collection.
                queryOrderDetail.ToMapList(model.tktOrderDetailModels);
            }

            return model;
        }
        /// <summary>
        /// 更新订单信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateOrders(Tkt_OrderModel model)
        {
            // When no Orders row has this order number, query is null and the assignment below
            // throws NullReferenceException.
            var query = _session.GetAll<Orders>().SingleOrDefault(a => a.OrderNo == model.OrderNo);
            query.LinkManName = model.OrdersModel.LinkManName;
            query.LinkNum = model.OrdersModel.LinkNum;
            // Only LinkManName, LinkNum and State are copied; all other Orders fields keep their
            // stored values.
            query.State = model.OrdersModel.State;
            _session.SubmitChanges();
            return 1;
        }
        /// <summary>
        /// 修改订单商品联系人信息，支付状态，备注
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateTktOrders(Tkt_OrderModel model)
        {
            // Every Tkt_Order row with this order number, whether parent or not, receives the same
            // three values.
            var query = _session.GetAll<Tkt_Order>().Where(a => a.OrderNo == model.OrderNo).ToList();
            foreach (Tkt_Order order in query)
            {
                order.ReceiveStatus = model.ReceiveStatus;
                order.PayStatus = model.PayStatus;
                order.Remarks = model.Remarks;
            }
            // With no matching rows the loop does nothing, and the method still saves and returns
            // 1.
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// 取消未确认的订单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int CancelOrders(Tkt_OrderModel model)
        {
            var query = _session.GetAll<Orders>().SingleOrDefault(a => a.OrderNo == model.OrderNo);
            // State is set to 3 without checking the current state; a missing Orders row throws
            // here as in UpdateOrders.
            query.State = 3;
            _session.SubmitChanges();
            return 1;
        }
        
    }
}
