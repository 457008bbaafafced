/*
 * Reads and updates ticket-order rows through the repository that the base service exposes as
 * _session. ConfirmUsedOrder flags one row and its parent row as used. The two supplier searches
 * join product descriptions to ticket orders on TicketCode. They keep only products whose
 * SupplierId equals the signed-in user's SrcCode, orders in state 2 and non-parent rows (IsParent
 * 0), then apply the same optional filters. The paged search loads every match, copies fields and
 * totals head counts in memory before paging. The unpaged search projects inside the query and
 * returns the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Order.TicketOrders;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.MenPiao;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.MenPiao;
using BELTETRA.Core.Web;
using BELTETRA.Model.System;

namespace BELTETRA.Biz.TicketOrders
{
    public partial class TicketOrderService : BaseService<Tkt_OrderModel, Tkt_Order, int>, ITicketOrderService
    {
        /// <summary>
        /// The repository goes to the base service, and every method here reaches it through
        /// _session.
        /// </summary>
        public TicketOrderService(IRepository<Tkt_Order> session) : base(session)
        {
        }

        /// <summary>
        /// Returns 1 after setting IsUsed on the row found by id and on a parent row for the same
        /// order, or returns 0 when no row has that id and nothing changes.
        /// </summary>
        public int ConfirmUsedOrder(int id, string orderNo)
        {
            var tktOrderObj = _session.GetById(id);
            if (tktOrderObj != null)
            {
                tktOrderObj.IsUsed = 1;
                // The parent is matched by the loaded row's own OrderNo with IsParent 1. When no
                // parent exists, only the child is flagged. When several exist, only the first
                // returned is flagged.
                var objs = _session.GetAll().Where(a => a.IsParent == 1 && a.OrderNo == tktOrderObj.OrderNo).FirstOrDefault();
                if (objs != null) {
                    objs.IsUsed = 1;
                }
                // One submit saves the child and parent flags together. Returning before this call
                // would leave both changes unsaved.
                _session.SubmitChanges();
                return 1;
            }
            else
            {
                return 0;
            }

        }

        public PagedList<Tkt_OrderModel> SearchPagedSupplierOrders(TicketOrderQModel qModel)
        {
            // The cross join with the TicketCode condition pairs each child ticket order with its
            // product description. The supplier, state and IsParent conditions apply before any
            // caller filter.
            var queryResult = from a in _session.GetAll<Tkt_Description>()
                              from b in _session.GetAll()
                              where a.TicketCode == b.TicketCode && a.SupplierId.Equals(GlobalContext.Current.UserInfo.SrcCode) && b.Orders.State == 2 && b.IsParent==0
                              select new
                              {
                                  TktOrderModel = b,
                                  OrderModel = b.Orders,
                                  ProductModel = a,
                                  OrderDetailModel = b.Orders.Tkt_OrderDetail,
                              };

            if (qModel != null)
            {
                // Each filter is added only when its value is set. With no values set, every row
                // from the base join is returned.
                if (!qModel.OrderNo.IsNullOrEmpty())
                {
                    queryResult = queryResult.Where(a => a.OrderModel.OrderNo.Equals(qModel.OrderNo));
                }
                if (!qModel.ProductName.IsNullOrEmpty())
                {
                    // Product name uses a substring match, while order number and ticket type need
                    // an exact match.
                    queryResult = queryResult.Where(a => a.ProductModel.Name.Contains(qModel.ProductName));
                }
                if (!qModel.TicketType.IsNullOrEmpty())
                {
                    queryResult = queryResult.Where(a => a.ProductModel.TicketType.Equals(qModel.TicketType));
                }
                if (qModel.StartDate != null)
                {
                    queryResult = queryResult.Where(a => a.TktOrderModel.UseDate >= qModel.StartDate);
                }
                if (qModel.EndDate != null)
                {
                    // Adding one day makes EndDate inclusive. With EndDate 10 March, a UseDate of
                    // 10 March 18:00 is kept and 11 March 00:00 is not.
                    queryResult = queryResult.Where(a => a.TktOrderModel.UseDate < qModel.EndDate.Value.AddDays(1));
                }
            }

            // The query runs here, so every matching row is loaded before paging happens.
            var q = queryResult.ToList();
            var objs = new List<Tkt_OrderModel>();
            if (q != null)
            {
                foreach (var item in q)
                {
                    var model = new Tkt_OrderModel();
                    // PersonNum starts at 0 and adds each detail's PageCount, with null counted as
                    // 0. For example, details of 2, null and 3 give 5.
                    model.PersonNum = 0;
                    if (item.TktOrderModel != null)
                    {
                        model.ID = item.TktOrderModel.ID;
                        model.TicketOrderNo = item.TktOrderModel.TicketOrderNo;
                        model.OrderNo = item.TktOrderModel.OrderNo;
                        model.TicketCode = item.TktOrderModel.TicketCode;
                        model.ParentTicketCode = item.TktOrderModel.ParentTicketCode;
                        model.FromType = item.TktOrderModel.FromType;
                        model.IsUsed = item.TktOrderModel.IsUsed;
                        model.UseDate = item.TktOrderModel.UseDate;
                    }
                    if (item.OrderModel != null)
                    {
                        // Only the listed order fields are copied. Other OrdersModel members keep
                        // their defaults.
                        model.OrdersModel = new OrdersModel();
                        model.OrdersModel.OrderId = item.OrderModel.OrderId;
                        model.OrdersModel.OrderNo = item.OrderModel.OrderNo;
                        model.OrdersModel.LinkManName = item.OrderModel.LinkManName;
                        model.OrdersModel.LinkNum = item.OrderModel.LinkNum;
                        model.OrdersModel.State = item.OrderModel.State;
                        model.OrdersModel.TolDue = item.OrderModel.TolDue;
                        model.OrdersModel.TolRe = item.OrderModel.TolRe;
                    }
                    if (item.ProductModel != null)
                    {
                        model.ProductModel = new DescriptionModel();
                        model.ProductModel.Name = item.ProductModel.Name;
                        model.ProductModel.TicketCode = item.ProductModel.TicketCode;
                        model.ProductModel.TicketType = item.ProductModel.TicketType;
                    }

                    if(item.OrderDetailModel!=null)
                    {
                        // Each detail of the parent order adds to the count, so every ticket row
                        // of the same order shows the same PersonNum.
                        foreach(var items in item.OrderDetailModel)
                        {
                            model.PersonNum = model.PersonNum + (items.PageCount ?? 0);
                        }
                    }
                    objs.Add(model);
                }
            }
            // Paging runs on the in-memory list, using the page index and size from the query
            // model.
            return objs.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        public List<Tkt_OrderModel> SearchSupplierOrders(TicketOrderQModel qModel)
        {
            // Uses the same joins and conditions as the paged search. It builds Tkt_OrderModel
            // inside the query, so later filters refer to the projected members. ID, TicketCode
            // and PersonNum are not filled in.
            var queryResult = from a in _session.GetAll<Tkt_Description>()
                              from b in _session.GetAll()
                              where a.TicketCode == b.TicketCode && a.SupplierId.Equals(GlobalContext.Current.UserInfo.SrcCode) && b.Orders.State == 2 && b.IsParent == 0
                              select new Tkt_OrderModel
                              {
                                  OrderNo = b.OrderNo,
                                  UseDate = b.UseDate,
                                  IsUsed = b.IsUsed,
                                  ReceiveMode = b.ReceiveMode,
                                  FromType = b.FromType,
                                  PayStatus = b.PayStatus,
                                  ReceiveStatus = b.ReceiveStatus,
                                  ProductModel = new DescriptionModel
                                  {
                                      Name = a.Name,
                                      TicketType = a.TicketType
                                  },
                                  OrdersModel = new OrdersModel
                                  {
                                      LinkManName = b.Orders.LinkManName,
                                      LinkNum = b.Orders.LinkNum,
                                      TolDue = b.Orders.TolDue,
                                      TolRe = b.Orders.TolRe
                                  }
                              };

            if (qModel != null)
            {
                if (!qModel.OrderNo.IsNullOrEmpty())
                {
                    queryResult = queryResult.Where(a => a.OrderNo.Equals(qModel.OrderNo));
                }
                if (!qModel.ProductName.IsNullOrEmpty())
                {
                    queryResult = queryResult.Where(a => a.ProductModel.Name.Contains(qModel.ProductName));
                }
                if (!qModel.TicketType.IsNullOrEmpty())
                {
                    queryResult = queryResult.Where(a => a.ProductModel.TicketType.Equals(qModel.TicketType));
                }
                if (qModel.StartDate != null)
                {
                    // The date range works as in the paged search: StartDate is inclusive, and
                    // EndDate covers its whole day.
                    queryResult = queryResult.Where(a => a.UseDate >= qModel.StartDate);
                }
                if (qModel.EndDate != null)
                {
                    queryResult = queryResult.Where(a => a.UseDate < qModel.EndDate.Value.AddDays(1));
                }
            }
            // Returns every match without paging.
            return queryResult.ToList();
        }

        /// <summary>
        /// Builds a deferred query over all ticket-order rows, narrowed by OrderNo and by the
        /// related order's State when each is given. qModel is dereferenced directly, so it must
        /// not be null.
        /// </summary>
        private IQueryable<Tkt_Order> GetQuery(TicketOrderQModel qModel)
        {
            var queryResult = _session.GetAll();
            if (!qModel.OrderNo.IsNullOrEmpty())
            {
                queryResult = queryResult.Where(a => a.OrderNo.Equals(qModel.OrderNo));
            }
            if (!qModel.State.IsNullOrEmpty())
            {
                queryResult = queryResult.Where(a => a.Orders.State.Value.Equals(qModel.State));
            }
            return queryResult;
        }
    }
}
