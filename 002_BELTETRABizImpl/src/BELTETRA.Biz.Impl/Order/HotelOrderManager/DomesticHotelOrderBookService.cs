/*
 * Turns one domestic hotel booking model into persistence entities and saves them, and writes
 * operator log entries for hotel orders. AddHotelOrder fills one Orders header and lists of hotel
 * orders, details, link men and passengers through five overloads of
 * ConvertHotelOrderBookModelToEntity, then hands them all to AddHotelOrderTans. That method saves
 * passengers first, so their Ids can be copied onto link men whose check-in name matches, and then
 * saves everything else. Every detail and link man is tied to the first hotel order's number.
 * Saving goes through the base class's _session, and logging goes through the log service resolved
 * in the constructor.
 */
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using CommonServiceLocator;
using System;
using System.Collections.Generic;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Biz.Order;

namespace BELTETRA.Biz.Order.HotelOrderManager
{
    public class DomesticHotelOrderBookService : BaseService<OrdersModel, Orders, int>, IDomesticHotelOrderBookService
    {
        /// <summary>
        /// Resolved once at construction and used only by AddLog, so each hotel order yields one
        /// separate log call.
        /// </summary>
        private IOrderOperatorLogService _orderOperatorLogService;
        public DomesticHotelOrderBookService(IRepository<Orders> session)
            : base(session)
        {
            // Resolved from the global ServiceLocator rather than injected, so a locator must
            // already be configured when this service is built.
            _orderOperatorLogService = ServiceLocator.Current.GetInstance<IOrderOperatorLogService>();
        }

        /// <summary>
        /// 功能描述:酒店预订
        /// </summary>
        public int AddHotelOrder(DomesticHotelOrderBookModel Model)
        {
            Orders orders = new Orders();
            var hotelOrdersList = new List<HotelOrder>();
            var hotelOrderDetailList = new List<HotelOrderDetail>();
            var orderLinkManList = new List<HOrder_LinkMan>();
            var passengerList = new List<Mem_Passenger>();
            // The overload is chosen by the type of the second argument, and each one reads its
            // own part of Model. Model.Blanketorder must be non-null, and HotelOrderList needs at
            // least one entry whenever there are details or link men.
            ConvertHotelOrderBookModelToEntity(Model, orders);
            ConvertHotelOrderBookModelToEntity(Model, hotelOrdersList);
            ConvertHotelOrderBookModelToEntity(Model, hotelOrderDetailList);
            ConvertHotelOrderBookModelToEntity(Model, orderLinkManList);
            ConvertHotelOrderBookModelToEntity(Model, passengerList);
             
            // The result always comes back as 1 from AddHotelOrderTans, so failures show up only
            // as exceptions.
            return AddHotelOrderTans(orders, hotelOrdersList, hotelOrderDetailList, orderLinkManList, passengerList);
        }

        [Transaction]
        private int AddHotelOrderTans(Orders orders, List<HotelOrder> hotelOrdersList, List<HotelOrderDetail> hotelOrderDetailList, List<HOrder_LinkMan> orderLinkManList, List<Mem_Passenger> passengerList)
        {
            // Passengers are submitted before anything else so that passenger.Id holds the stored
            // key when link men are matched below.
            _session.AddBatch<Mem_Passenger>(passengerList);
            _session.SubmitChanges();
            _session.Add<Orders>(orders);
            _session.AddBatch<HotelOrder>(hotelOrdersList);
            _session.AddBatch<HotelOrderDetail>(hotelOrderDetailList);
            // A link man with CheckInId 0 takes the Id of a passenger with the same name. The loop
            // does not break, so with duplicate names the last match wins. For example, link man
            // "A" with Id 0 and passengers "B" (Id 7) and "A" (Id 9) gives CheckInId 9.
            foreach(HOrder_LinkMan linkMan in orderLinkManList)
                foreach (Mem_Passenger passenger in passengerList)
                    if (linkMan.CheckInId==0&&linkMan.CheckInName == passenger.Name)
                        linkMan.CheckInId = passenger.Id;

            // Link men are added only after matching so that they carry the filled ids. The
            // following SubmitChanges stores the header, the hotel orders, the details and the
            // link men together.
            _session.AddBatch<HOrder_LinkMan>(orderLinkManList);
            _session.SubmitChanges();
            return 1;
        }

        /// <summary>
        /// Copies only these header fields onto the instance the caller passes in. No new object is
        /// created.
        /// </summary>
        private void ConvertHotelOrderBookModelToEntity(DomesticHotelOrderBookModel Model, Orders orders)
        {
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

        private void ConvertHotelOrderBookModelToEntity(DomesticHotelOrderBookModel Model, List<HotelOrder> hotelOrderList)
        {
            HotelOrder Entity;
            foreach (HotelOrderModel item in Model.HotelOrderList)
            {
                Entity = new HotelOrder();
                // Each hotel order takes the header's OrderNo, which links it to the Orders row
                // saved alongside it.
                Entity.OrderNo = Model.Blanketorder.OrderNo;
                Entity.HotelOrderNo = item.HotelOrderNo;
                Entity.CustomerType = item.CustomerType;
                Entity.CreationTime = item.CreationTime;
                Entity.TotalReceivable = item.TotalReceivable;
                Entity.TotalDue = item.TotalDue;
                Entity.EarliestTime = item.EarliestTime;
                Entity.LatestTime = item.LatestTime;
                Entity.SpecialRequest = item.SpecialRequest;
                Entity.HotelOrderState = item.HotelOrderState;
                Entity.AccountId = item.AccountId;
                Entity.Founder = item.Founder;
                Entity.IsLocked = item.IsLocked;
                hotelOrderList.Add(Entity);
            }
        }

        private void ConvertHotelOrderBookModelToEntity(DomesticHotelOrderBookModel Model, List<HotelOrderDetail> hotelOrderDetailList)
        {
            HotelOrderDetail Entity;
            foreach (HotelOrderDetailModel item in Model.HotelOrderDetailList)
            {
                Entity = new HotelOrderDetail();
                Entity.HotelOrderDetailNo = item.HotelOrderDetailNo;
                // Every detail gets the first hotel order's number, however many hotel orders
                // there are.
                Entity.HotelOrderNo = Model.HotelOrderList[0].HotelOrderNo;
                Entity.HotelId = item.HotelId;
                // Trim throws if HotelName or RoomName is null, and so does the RoomName line
                // below.
                Entity.HotelName = item.HotelName.Trim();
                Entity.RoomID = item.RoomID;
                Entity.RoomName = item.RoomName.Trim();
                Entity.MoveDate = item.MoveDate;
                Entity.LeaveDate = item.LeaveDate;
                Entity.MoveCount = item.MoveCount;
                Entity.PayWay = Convertor.ToInt(item.PayWay);
                Entity.SellingPrice = item.SellingPrice;
                Entity.CorporateRate = item.CorporateRate;
                Entity.Profit = item.Profit;
                Entity.CheckNights = item.CheckNights;
                Entity.TotalAccounts = item.TotalAccounts;
                Entity.TotalPayable = item.TotalPayable;
                Entity.SupperId = item.Supperid;
                hotelOrderDetailList.Add(Entity);
            }
        }

        private void ConvertHotelOrderBookModelToEntity(DomesticHotelOrderBookModel Model, List<HOrder_LinkMan> horderlinkManList)
        {
            HOrder_LinkMan Entity;
            foreach (HOrder_LinkManModel item in Model.LinkManList)
            {
                Entity = new HOrder_LinkMan();
                // Link men follow the same rule as details and attach to the first hotel order
                // only.
                Entity.HotelOrderNo = Model.HotelOrderList[0].HotelOrderNo;
                Entity.AccountId = item.AccountId;
                Entity.CheckInName = item.CheckInName;
                // A CheckInId of 0 leaves this link man to be matched to a passenger by name in
                // AddHotelOrderTans.
                Entity.CheckInId = item.CheckInId;
                horderlinkManList.Add(Entity);
            }
        }

        private void ConvertHotelOrderBookModelToEntity(DomesticHotelOrderBookModel Model, List<Mem_Passenger> passengerList)
        {
            Mem_Passenger Entity;
            foreach (var item in Model.PassengerList)
            {
                Entity = new Mem_Passenger();
                Entity.AccountId = item.AccountId;
                Entity.Name = item.Name;
                Entity.CreatedBy = "demo_user";
                // Each passenger's creation time is read separately from DBTools.GetSysDate.
                Entity.CreatedDate = BELTETRA.Core.DBTools.GetSysDate();
                passengerList.Add(Entity);
            }
        }
        /// <summary>
        /// 功能描述:添加酒店的操作记录
        /// </summary>
        public void AddOperatorLog(IList<HotelOrderModel> hotelorderList)
        {
            // A thin public entry point over AddLog.
            AddLog(hotelorderList);
        }


        private void AddLog(IList<HotelOrderModel> hotelorderList)
        {
            OrderOperatorLogModel logModel ;
            // Writes one log entry per hotel order, recording its number, its current
            // HotelOrderState and the time from DBTools.GetSysDate at that entry.
            foreach (var model in hotelorderList)
            { 
                 logModel = new OrderOperatorLogModel();
                logModel.OrderNo = model.HotelOrderNo;
                logModel.OrderState = model.HotelOrderState;
                logModel.OperatorTime = BELTETRA.Core.DBTools.GetSysDate();

                _orderOperatorLogService.AddOrderOperatorLog(logModel);
            }
        }
    }

   
}
