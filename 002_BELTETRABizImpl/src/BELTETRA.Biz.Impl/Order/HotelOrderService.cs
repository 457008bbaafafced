/*
 * Reads and updates hotel order records through the repository session held by the base service,
 * and maps them into HotelOrderModel objects. Lookups filter by state, by account, by hotel order
 * number, by parent order number, or by detail number, which is found through a join with
 * HotelOrderDetail on HotelOrderNo. Writes go one of two ways. Some pass a query and a
 * member-initializer expression to UpdateBatch. Others load one tracked entity, set its properties
 * and call SubmitChanges. Single-record lookups end in FirstOrDefault, so callers get null when
 * nothing matches.
 */
using BELTETRA.Biz;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CommonServiceLocator;

namespace BELTETRA.Biz.Order
{
    /// <summary>
    /// 酒店订单业务实现
    /// </summary>
    public partial class HotelOrderService : BaseService<HotelOrderModel, HotelOrder, Int32>, IHotelOrderService
    {
        /// <summary>
        /// This field initializer runs when each instance is constructed and resolves the service
        /// through ServiceLocator.Current. A locator must therefore be configured before any
        /// HotelOrderService is created.
        /// </summary>
        private IHotelOrderDetailService _hotelOrderDetailService = ServiceLocator.Current.GetInstance<IHotelOrderDetailService>();

        /// <summary>
        /// The repository goes to the base class, which exposes it as the _session that every
        /// method below queries.
        /// </summary>
        public HotelOrderService(IRepository<HotelOrder> session) : base(session)
        { 
        
        }

        /// <summary>
        /// 根据订单的状态获取对应的订单信息
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public IQueryable<HotelOrderModel> GetHotelOrderByState(int state)
        {
            // Only the id and the number are projected, so the model's other properties keep their
            // defaults. The query is deferred and runs only when the caller enumerates it.
            var mq = _session.GetAll<HotelOrder>().Where(temp => temp.HotelOrderState == state).
                Select(temp => new HotelOrderModel
                {
                    HotelOrderId = temp.HotelOrderId,
                    HotelOrderNo = temp.HotelOrderNo
                });
            return mq;
        }

        /// <summary>
        /// 根据订单的ID修改订单的状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="state"></param>
        public void UpdateHotelOrderState(Int32 id, int state)
        {
            var query = _session.GetAll<HotelOrder>().Where(a => a.HotelOrderId == id);
            // HotelOrderState is the only member in the initializer. Unlike UpdateOrderState, no
            // SubmitChanges call follows here.
            _session.UpdateBatch(query, a => new HotelOrder { HotelOrderState = state });
        }

        /// <summary>
        /// 根据订单状态和用户ID获取酒店订单编号
        /// </summary>
        /// <param name="state"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        public IList<string> GetOrdersByState(IList<int> state, string accountId)
        {
            // The array's Contains acts as a membership test on the state. For example, states {7,
            // 10} and account "A" select A's orders in state 7 or 10, and an empty list matches no
            // rows.
            var myQuery = _session.GetAll<HotelOrder>().Where(temp => state.ToArray().Contains(temp.HotelOrderState) && temp.AccountId == accountId);
            List<string> list = new List<string>();
            // Enumerating the query loads whole HotelOrder entities, although only HotelOrderNo is
            // kept from each.
            foreach (var query in myQuery)
            {
                list.Add(query.HotelOrderNo);
            }
            return list;
        }

        /// <summary>
        /// 根据订单号查找订单
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public HotelOrderModel GetModelByOrderNo(string orderNo)
        {
            var mq = _session.GetAll<HotelOrder>().Where(temp => temp.HotelOrderNo == orderNo);

            var query = mq.Select(temp => new HotelOrderModel
            {
                HotelOrderId = temp.HotelOrderId,
                HotelOrderNo = temp.HotelOrderNo,
                CustomerType = temp.CustomerType,
                OrderNo = temp.OrderNo,
                CreationTime = temp.CreationTime,
                TotalReceivable = temp.TotalReceivable,
                TotalDue = temp.TotalDue,
                InteriorRemark = temp.InteriorRemark,
                ExteriorRemark = temp.ExteriorRemark,
                Linkman = temp.Linkman,
                SpecialRequest = temp.SpecialRequest,
                HotelOrderState = temp.HotelOrderState,
                LatestTime = temp.LatestTime,
                EarliestTime = temp.EarliestTime,
                PayMentType = temp.PayMentType
            });
            // This returns null when no order has this number. If several rows share it, only the
            // first one the provider returns is mapped.
            return query.FirstOrDefault();
        }


        /// <summary>
        /// 根据用户ID查找该用户下的订单数
        /// </summary>
        /// <param name="accountId">用户Id</param>
        /// <param name="state">订单状态</param>
        /// <param name="sign">状态符号（'-' 小于，'=' 等于，其他为大于）</param>
        /// <returns>订单数</returns>
        public int GetOrderCount(string accountId, int state, char sign)
        {
            // The sign picks the comparison against state. With state 7, '-' counts the account's
            // orders whose state is below 7 and '=' counts those exactly at 7. Any other
            // character, '+' included, counts those above 7.
            if (sign == '-')
                return _session.GetAll<HotelOrder>().Where(a => a.AccountId == accountId && a.HotelOrderState < state).Count();
            else if (sign == '=')
                return _session.GetAll<HotelOrder>().Where(a => a.AccountId == accountId && a.HotelOrderState == state).Count();
            else
                return _session.GetAll<HotelOrder>().Where(a => a.AccountId == accountId && a.HotelOrderState > state).Count();
        }
        /// <summary>
        /// This overload counts the account's orders in every state.
        /// </summary>
        public int GetOrderCount(string accountId)
        {
            return _session.GetAll<HotelOrder>().Where(a => a.AccountId == accountId).Count();
        }

        public void UpdateOrderState(string HotelOrderNo, int state)
        {
            // The lookup is by hotel order number, and only the first match is changed.
            var query = _session.GetAll<HotelOrder>().Where(a => a.HotelOrderNo == HotelOrderNo).FirstOrDefault();
            if (query != null)
            {
                query.HotelOrderState = state;
            }
            // SubmitChanges runs even when no order was found, in which case nothing tracked has
            // changed.
            _session.SubmitChanges();
        }
        /// <summary>
        /// 客户支付完毕，执行提前预订，保存各个支付金额
        /// </summary>
        /// <param name="orderNo"></param>
        public void Update(string orderNo)
        {
            // The filter is on the parent OrderNo, so every hotel order under that order is
            // updated together. For example, an order with two hotel orders sets both to state 10
            // and paid, and each copies its own TotalReceivable into RealIncome.
            var query = _session.GetAll<HotelOrder>().Where(a => a.OrderNo == orderNo);
            _session.UpdateBatch(query, temp => new HotelOrder
            {
                HotelOrderState = 10,//提前预订
                RealIncome = temp.TotalReceivable,
                PayState = 1//已付款
            });
        }

        public IList<string> GetOrderNoByHotelOrderNo(IList<string> list, string AccountId)
        {
            // One OrderNo is returned per matching hotel order, so duplicates appear when several
            // of the listed hotel orders share a parent order. An empty list yields an empty
            // result.
            var query = _session.GetAll<HotelOrder>().Where(temp => list.ToArray().Contains(temp.HotelOrderNo) && temp.AccountId == AccountId).Select(temp => temp.OrderNo);
            return query.ToList();
        }

        /// <summary>
        /// 根据订单编号获取订单列表
        /// </summary>
        /// <param name="orderNo"></param>
        /// <returns></returns>
        public IList<HotelOrderModel> GetHotelOrderbyOrderNo(string orderNo)
        {
            // This lists every hotel order under one parent order number, with only the
            // scheduling, request and creation fields filled.
            var mq = _session.GetAll<HotelOrder>().Where(temp => temp.OrderNo == orderNo);
            var query = mq.Select(temp => new HotelOrderModel
            {
                HotelOrderId = temp.HotelOrderId,
                HotelOrderNo = temp.HotelOrderNo,
                OrderNo = temp.OrderNo,
                EarliestTime = temp.EarliestTime,
                LatestTime = temp.LatestTime,
                SpecialRequest = temp.SpecialRequest,
                CreationTime = temp.CreationTime
            });
            return query.ToList();
        }

        /// <summary>
        /// 根据详细订单编号获取详细订单列表
        /// </summary>
        /// <param name="hotelOrderDetailNo"></param>
        /// <returns></returns>
        public HotelOrderModel GetHotelOrderByDetailNo(string hotelOrderDetailNo)
        {
            // This is an inner join, so a hotel order with no detail rows can never be found
            // through a detail number.
            var mq = _session.GetAll<HotelOrder>().Join(_session.GetAll<HotelOrderDetail>(), temp => temp.HotelOrderNo, detail => detail.HotelOrderNo, (temp, detail) => new
            {
                temp,
                detail
            });
            // The filter is applied to the joined pairs, so the detail number picks the row and
            // the hotel order supplies every mapped field. IsLocked is converted to int for the
            // model.
            var query = mq.Where(temp => temp.detail.HotelOrderDetailNo == hotelOrderDetailNo).Select(temp => new HotelOrderModel
            {
                OrderNo = temp.temp.OrderNo,
                HotelOrderNo = temp.temp.HotelOrderNo,
                CustomerType = temp.temp.CustomerType,
                Founder = temp.temp.Founder,
                CreationTime = temp.temp.CreationTime,
                PayMentType = temp.temp.PayMentType,
                AccountId = temp.temp.AccountId,
                TotalReceivable = temp.temp.TotalReceivable,
                TotalDue = temp.temp.TotalDue,
                RealIncome = temp.temp.RealIncome,
                RealPay = temp.temp.RealPay,
                InteriorRemark = temp.temp.InteriorRemark,
                ExteriorRemark = temp.temp.ExteriorRemark,
                EarliestTime = temp.temp.EarliestTime,
                LatestTime = temp.temp.LatestTime,
                SpecialRequest = temp.temp.SpecialRequest,
                HotelOrderState = temp.temp.HotelOrderState,
                IsLocked = Convert.ToInt32(temp.temp.IsLocked),
                LockedBy = temp.temp.LockedBy
            });
            return query.FirstOrDefault();
        }

        /// <summary>
        /// 根据订单ID获取订单信息
        /// </summary>
        /// <param name="hotelOrderId"></param>
        /// <returns></returns>
        public HotelOrderModel GetHotelOrderById(int hotelOrderId)
        {
            // The id is compared with the parent Orders row's OrderId, not with HotelOrderId. The
            // join then finds hotel orders with the same OrderNo, and FirstOrDefault keeps only
            // one of them when there are several.
            var query = _session.GetAll<Orders>().Join(_session.GetAll<HotelOrder>(), order => order.OrderNo, temp => temp.OrderNo, (order, temp) => new
            {
                order,
                temp
            }).Where(h => h.order.OrderId == hotelOrderId).Select(h => new HotelOrderModel
            {
                HotelOrderNo = h.temp.HotelOrderNo,
                OrderNo = h.temp.OrderNo,
                EarliestTime = h.temp.EarliestTime,
                LatestTime = h.temp.LatestTime,
                SpecialRequest = h.temp.SpecialRequest
            });
            return query.FirstOrDefault();
        }

        /// <summary>
        /// 修改酒店订单状态
        /// </summary>
        /// <param name="model"></param>
        public void Update2(HotelOrderModel model)
        {
            // The entity is loaded by the model's HotelOrderId and then tracked, so the property
            // changes below are persisted by SubmitChanges.
            HotelOrder order = _session.GetById(model.HotelOrderId);
            // Only these eight fields are copied. PayState, RealIncome, RealPay and the lock
            // fields keep their stored values.
            order.EarliestTime = model.EarliestTime;
            order.ExteriorRemark = model.ExteriorRemark;
            order.HotelOrderState = model.HotelOrderState;
            order.InteriorRemark = model.InteriorRemark;
            order.PayMentType = model.PayMentType;
            order.SpecialRequest = model.SpecialRequest;
            order.TotalDue = model.TotalDue;
            order.TotalReceivable = model.TotalReceivable;
            _session.SubmitChanges();
        }
        /// <summary>
        /// 当订单支付应付<=0时，不需要支付时，更改HotelOrder的状态
        /// </summary>
        /// <param name="hotelOrderNo"></param>
        /// <param name="state"></param>
        public void UpdatePayState(string hotelOrderNo, int state)
        {
            // Every row with this hotel order number is updated.
            var query = _session.GetAll<HotelOrder>().Where(a => a.HotelOrderNo == hotelOrderNo);
            _session.UpdateBatch(query, a => new HotelOrder
            {
                PayState = state,
                HotelOrderState = 7//7待确认
            });
        }
        /// <summary>
        /// 锁定处理后更改订单对率的HotelOrder表
        /// </summary>
        /// <param name="hotelOrderNo"></param>
        /// <param name="islock"></param>
        /// <param name="lockedby"></param>
        /// <returns></returns>
        public bool UpdateLocked(string hotelOrderNo, int islock, string lockedby)
        {
            HotelOrder hotelOrder = _session.GetAll<HotelOrder>().Where(a => a.HotelOrderNo == hotelOrderNo).FirstOrDefault();
            // When no order matches, nothing is set, but the save below still runs.
            if(hotelOrder!=null)
            {
                hotelOrder.IsLocked = islock;
                hotelOrder.LockedBy = lockedby;
            }
            try
            {
                // The result is true whenever the save succeeds, including the case where no order
                // was found. Any exception from the save is caught and reported only as false.
                _session.SubmitChanges();
                return true;
            }
            catch (global::System.Exception)
            {
                return false;
            }
        }
    }
}
