/*
 * Books domestic hotel orders and applies the follow-up work after a payment succeeds.
 * AddHotelOrder maps one booking model onto five sets of entities through overloaded converters,
 * then saves them together in AddHotelOrderTans. UpdateOrderInformationByPay loads the order by
 * number, then calls the shared order, hotel order and detail services in a fixed order. It writes
 * operator logs, updates states and paid totals, and finally adds honour points to the hotel. The
 * base repository `_session` holds the persistence work, and the helper services are resolved from
 * the service locator at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Order;
using CommonServiceLocator;
using BELTETRA.QModel.Order;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Model.Hotel;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Persistence.Ticket;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Order.HotelOrderManager
{
    public class DomesticHotelOrderBookManagerService : BaseService<OrdersModel, Orders, int>, IDomesticHotelOrderBookManagerService
    {
        /// <summary>
        /// Helper services are filled once in the constructor from ServiceLocator.Current and are
        /// not reassigned afterwards.
        /// </summary>
        private IHotelOrderService _hotelOrderService;
        private IOrderService _orderService;
        private IHotelOrderDetailService _hotelOrderDetailService;
        private IHotelOrderManagerService _hotelOrderManagerService;
        private IOrderOperatorLogService _orderOperatorLogService;
        /// <summary>
        /// The repository is handed to BaseService, which exposes it as _session for the add, batch
        /// and query calls below.
        /// </summary>
        public DomesticHotelOrderBookManagerService(BELTETRA.Persistence.IRepository<Orders> session)
            : base(session)
        {
            _hotelOrderService = ServiceLocator.Current.GetInstance<IHotelOrderService>();
            _orderService = ServiceLocator.Current.GetInstance<IOrderService>();
            _hotelOrderDetailService = ServiceLocator.Current.GetInstance<IHotelOrderDetailService>();
            _hotelOrderManagerService = ServiceLocator.Current.GetInstance<IHotelOrderManagerService>();
            _orderOperatorLogService = ServiceLocator.Current.GetInstance<IOrderOperatorLogService>();
        }
        /// <summary>
        /// 添加酒店预定 2016/06/27
        /// </summary>
        public int AddHotelOrder(DomesticHotelOrderBookModel Model)
        {
            // Every list starts empty and is filled by the matching overload of
            // ConvertHotelOrderBookModelToEntity, chosen by the type of the second argument.
            Orders orders = new Orders();
            List<HotelOrder> hotelOrdersList = new List<HotelOrder>();
            List<HotelOrderDetail> hotelOrderDetailList = new List<HotelOrderDetail>();
            List<HOrder_LinkMan> orderLinkManList = new List<HOrder_LinkMan>();
            List<Mem_Passenger> passengerList = new List<Mem_Passenger>();
            ConvertHotelOrderBookModelToEntity(Model, orders);
            ConvertHotelOrderBookModelToEntity(Model, hotelOrdersList);
            ConvertHotelOrderBookModelToEntity(Model, hotelOrderDetailList);
            ConvertHotelOrderBookModelToEntity(Model, orderLinkManList);
            // Passengers are built only for linkmen whose CheckInId is -1, so this list can be
            // shorter than orderLinkManList or empty.
            ConvertHotelOrderBookModelToEntity(Model, passengerList);
            return AddHotelOrderTans(orders, hotelOrdersList, hotelOrderDetailList, orderLinkManList, passengerList);
        }
        /// <summary>
        /// 添加酒店预定事务
        /// </summary>
        [TransactionAttribute]
        private int AddHotelOrderTans(Orders orders, List<HotelOrder> hotelOrdersList, List<HotelOrderDetail> hotelOrderDetailList, List<HOrder_LinkMan> orderLinkManList, List<Mem_Passenger> passengerList)
        {
            //添加乘客信息
            _session.AddBatch<Mem_Passenger>(passengerList);
            // Passengers are submitted before anything else. This lets their Id values be read in
            // the loop below, where they are copied into linkmen that still carry CheckInId -1.
            _session.SubmitChanges();
            // The order, hotel orders and details are only queued here. They are written with the
            // linkmen by the final SubmitChanges.
            _session.Add(orders);
            _session.AddBatch<HotelOrder>(hotelOrdersList);
            _session.AddBatch<HotelOrderDetail>(hotelOrderDetailList);
            //筛选联系人名单
            foreach (var item in orderLinkManList)
            {
                // Matching is by exact name. Once a linkman gets an Id, its CheckInId is no longer
                // -1, so the first passenger with that name wins. For example, two passengers
                // named the same both map to the first one's Id.
                foreach (var model in passengerList)
                {
                    if (item.CheckInId == -1 && item.CheckInName == model.Name)
                    {
                        item.CheckInId = model.Id;
                    }
                }
            }
            _session.AddBatch<HOrder_LinkMan>(orderLinkManList);
            _session.SubmitChanges();
            // The return value is the constant 1 whenever no exception is thrown, not a count or
            // key.
            return 1;
        }

        /// <summary>
        /// 酒店支付信息 2016/07/12
        /// </summary>
        /// <param name="orderNo">订单号</param>
        public HotelOrderDetailQModel GetPayOrderInformation(string orderNo)
        {
            // The filter follows the detail's HotelOrder to Orders and compares OrderNo. When
            // several details match, only the first is projected, and null is returned when none
            // match.
            HotelOrderDetailQModel qModel = null;
            qModel = _session.GetAll<HotelOrderDetail>().Where(a => a.HotelOrder.Orders.OrderNo == orderNo)
               .Select(a => new HotelOrderDetailQModel
               {
                   OrderNo = a.HotelOrder.Orders.OrderNo,
                   OrderMobile = a.HotelOrder.Orders.LinkNum,
                   linkManName = a.HotelOrder.Orders.LinkManName,
                   CreateTime = a.HotelOrder.Orders.CreateTime,
                   VHotelName = a.HotelName,
                   MoveDate = a.MoveDate,
                   LeaveDate = a.LeaveDate,
                   TolRe = a.HotelOrder.Orders.TolRe,
                   HotelOrderDetailId = a.HotelOrderDetailId,
                   OrderId = a.HotelOrder.Orders.OrderId,
                   HotelOrderId = a.HotelOrder.HotelOrderId,
               }).FirstOrDefault();
            return qModel;
        }

        /// <summary>
        /// 支付成功后更改订单状态、添加日志(2016/07/20)
        /// </summary>
        /// <param name="orderNo">订单号</param>
        /// <param name="state">状态</param>
        [TransactionAttribute]
        public int UpdateOrderInformationByPay(string orderNo, int state, int memeberNumber)
        {
            try
            {
                // The model is read before any update, so the states logged on the next line are
                // the ones stored before this payment step.
                HotelOrderDetailQModel hotelOrderModel = _hotelOrderManagerService.GetOrderDetailByOrderNo(orderNo);
                AddOperatorLog(hotelOrderModel.HotelOrderModelList);
                // Steps run in a fixed order: log, overall order state, hotel order, detail paid
                // totals, then hotel honour. All of them sit inside the method's
                // TransactionAttribute scope.
                _orderService.UpdateOrderState(orderNo, state);
                _hotelOrderService.Update(orderNo);
                _hotelOrderDetailService.UpdateTotalPaidAndTotalPocket(hotelOrderModel.OrderDetailList);
                UpdateHotelHonour(hotelOrderModel.HotelId);
            }
            catch (Exception e)
            {
                // Any failure in the steps above, including a null model from the lookup, surfaces
                // as this one exception with a fixed message. The original exception is not
                // attached.
                throw new Exception("支付成功后更新失败");
            }
            return 1;
        }

        /// <summary>
        /// 支付成功后添加日志
        /// </summary>
        public void AddOperatorLog(IList<HotelOrderModel> hotelorderList)
        {
            // Public entry that forwards straight to the private AddLog.
            AddLog(hotelorderList);
        }

        /// <summary>
        /// ORM转换1(BELTETRA.Model.Hotel.DomesticHotelOrderBookModel:BELTETRA.Persistence.Orders) 2016/06/27
        /// </summary>
        private void ConvertHotelOrderBookModelToEntity(DomesticHotelOrderBookModel Model, Orders orders)
        {
            // Only header fields are copied from Model.Blanketorder, so Blanketorder must be
            // non-null.
            orders.OrderNo = Model.Blanketorder.OrderNo;
            orders.TolRe = Model.Blanketorder.TolRe;
            orders.TolDue = Model.Blanketorder.TolDue;
            orders.LinkMan = Model.Blanketorder.LinkMan;
            orders.LinkManName = Model.Blanketorder.LinkManName;
            orders.LinkNum = Model.Blanketorder.LinkNum;
            orders.LinkType = Model.Blanketorder.LinkType;
            orders.State = Model.Blanketorder.State;
            orders.CreateBy = Model.Blanketorder.CreateBy;
            orders.CreateTime = Model.Blanketorder.CreateTime;
        }
        /// <summary>
        /// ORM转换2(BELTETRA.Model.Hotel.DomesticHotelOrderBookModel:BELTETRA.Persistence.HotelOrder)
        /// </summary>
        private void ConvertHotelOrderBookModelToEntity(DomesticHotelOrderBookModel Model, List<HotelOrder> hotelOrderList)
        {
            foreach (var item in Model.HotelOrderList)
            {
                HotelOrder Entity = new HotelOrder();
                // Each hotel order takes its OrderNo from the blanket order rather than from the
                // item, tying every row to the same parent order number.
                Entity.OrderNo = Model.Blanketorder.OrderNo;
                Entity.HotelOrderNo = item.HotelOrderNo;
                Entity.CustomerType = item.CustomerType;
                Entity.PayMentType = item.PayMentType;
                Entity.CreationTime = item.CreationTime;
                Entity.TotalReceivable = item.TotalReceivable;
                Entity.TotalDue = item.TotalDue;
                Entity.EarliestTime = item.EarliestTime;
                Entity.LatestTime = item.LatestTime;
                Entity.SpecialRequest = item.SpecialRequest;
                Entity.HotelOrderState = item.HotelOrderState;
                Entity.AccountId = item.AccountId;
                Entity.IsLocked = item.IsLocked;
                hotelOrderList.Add(Entity);
            }
        }
        /// <summary>
        /// ORM转换3(BELTETRA.Model.Hotel.DomesticHotelOrderBookModel:BELTETRA.Persistence.HotelOrderDetail)
        /// </summary>
        private void ConvertHotelOrderBookModelToEntity(DomesticHotelOrderBookModel Model, List<HotelOrderDetail> hotelOrderDetailList)
        {
            foreach (var item in Model.HotelOrderDetailList)
            {
                HotelOrderDetail Entity = new HotelOrderDetail();
                Entity.HotelOrderDetailNo = item.HotelOrderDetailNo;
                Entity.HotelOrderNo = item.HotelOrderNo;
                Entity.HotelId = item.HotelId;
                // HotelName and RoomName are trimmed, so both must be non-null on every detail
                // item.
                Entity.HotelName = item.HotelName.Trim();
                Entity.RoomID = item.RoomID;
                Entity.RoomName = item.RoomName.Trim();
                Entity.MoveDate = item.MoveDate;
                Entity.LeaveDate = item.LeaveDate;
                Entity.MoveCount = item.MoveCount;
                // PayWay is passed through Convertor.ToInt before being stored as an int.
                Entity.PayWay = Convertor.ToInt(item.PayWay);
                Entity.SellingPrice = item.SellingPrice;
                Entity.CorporateRate = item.CorporateRate;
                Entity.TotalAccounts = item.TotalAccounts;
                Entity.TotalPayable = item.TotalPayable;
                Entity.Profit = item.Profit;
                Entity.CheckNights = item.CheckNights;
                Entity.SupperId = item.Supperid;
                hotelOrderDetailList.Add(Entity);
            }
        }
        /// <summary>
        /// ORM转换4(BELTETRA.Model.Hotel.DomesticHotelOrderBookModel:BELTETRA.Persistence.HOrder_LinkMan)
        /// </summary>
        private void ConvertHotelOrderBookModelToEntity(DomesticHotelOrderBookModel Model, List<HOrder_LinkMan> horderlinkManList)
        {
            foreach (var item in Model.LinkManList)
            {
                HOrder_LinkMan Entity = new HOrder_LinkMan();
                Entity.HotelOrderNo = item.HotelOrderNo;
                Entity.AccountId = item.AccountId;
                Entity.CheckInName = item.CheckInName;
                // CheckInId is copied as given. A value of -1 marks a person with no passenger
                // record yet, and AddHotelOrderTans later replaces it with the new passenger Id.
                Entity.CheckInId = item.CheckInId;
                horderlinkManList.Add(Entity);
            }
        }
        /// <summary>
        /// ORM转换5(BELTETRA.Model.Hotel.DomesticHotelOrderBookModel:BELTETRA.Persistence.Mem_Passenger)
        /// </summary>
        private void ConvertHotelOrderBookModelToEntity(DomesticHotelOrderBookModel Model, List<Mem_Passenger> passengerList)
        {
            foreach (var item in Model.LinkManList)
            {
                // Only linkmen flagged with -1 become new passengers, so existing ones are not
                // duplicated. CreatedBy is always the fixed text "sysuser" and CreatedDate comes
                // from DBTools.GetSysDate.
                if (item.CheckInId == -1)
                {
                    Mem_Passenger Entity = new Mem_Passenger();
                    Entity.AccountId = item.AccountId;
                    Entity.Name = item.CheckInName;
                    Entity.CreatedBy = "sysuser";
                    Entity.CreatedDate = DBTools.GetSysDate();
                    passengerList.Add(Entity);
                }
            }

        }

        /// <summary>
        /// 添加日志
        /// </summary>
        private void AddLog(IList<HotelOrderModel> hotelorderList)
        {
            OrderOperatorLogModel ool = null;
            foreach (var item in hotelorderList)
            {
                // One log entry is written per hotel order, each with its own OperatorTime read at
                // the moment it is built.
                ool = new OrderOperatorLogModel();
                ool.OrderNo = item.HotelOrderNo;
                ool.OrderState = item.HotelOrderState;
                ool.OperatorTime = DBTools.GetSysDate();
                _orderOperatorLogService.AddOrderOperatorLog(ool);
            }

        }

        /// <summary>
        /// 更新酒店荣誉(2016年11月02日)
        /// </summary>
        private void UpdateHotelHonour(int orderId)
        {
            //获取荣誉模型
            HotelHonourModel hotelHonour = _hotelOrderManagerService.GetHotelHonourModelByHotelId(orderId);
            // Each successful payment adds exactly 100 points before the level is recalculated.
            // For example, 250 points become 350, which maps to level 2.
            hotelHonour.HotelScores = hotelHonour.HotelScores + 100;
            // The parameter is named orderId, but the caller passes the hotel's HotelId to look up
            // the honour record.
            hotelHonour.HotelHonourLevel = GetHonourLevelByScores(hotelHonour.HotelScores);
            _hotelOrderManagerService.UpdateHotelHonour(hotelHonour);
        }

        /// <summary>
        /// 根据荣誉分数更改荣誉级别(2016年11月02日)
        /// </summary>
        private int? GetHonourLevelByScores(long? hotelScores)
        {
            // The default of 6 is returned for scores above 10000. It is also returned for a null
            // score, because every lifted comparison with null is false and no branch is taken.
            int? level = 6;
            // Bands are inclusive at the top: 300 gives 1, 301 gives 2, 1000 gives 2 and 1001
            // gives 3. Zero and negative scores also give level 1.
            if (hotelScores <= 300)
            {
                level = 1;//兰
            }
            else if (hotelScores <= 1000 && hotelScores > 300)
            {
                level = 2;//黄
            }
            else if (hotelScores <= 2000 && hotelScores > 1000)
            {
                level = 3;//橙
            }
            else if (hotelScores <= 4000 && hotelScores > 2000)
            {
                level = 4;//粉
            }
            else if (hotelScores <= 6000 && hotelScores > 4000)
            {
                level = 5;//紫
            }
            else if (hotelScores <= 10000 && hotelScores > 6000)
            {
                level = 6;//黑
            }
            return level;
        }
    }
}
