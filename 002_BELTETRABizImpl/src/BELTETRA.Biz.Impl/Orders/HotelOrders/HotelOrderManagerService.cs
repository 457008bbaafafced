/*
 * Coordinates hotel order work by combining many narrower services: it assembles order views from
 * orders, order details, contacts, passengers, hotels, quotas, prices and operator logs, and it
 * runs the cancellation and check-out flows. Every collaborating service is pulled from the
 * service locator when an instance is created and held in a field; no other state is shared
 * between calls. Read methods chain lookups, using a number from one result (order number, room
 * ID, link-man ID) as the key for the next, and several of them read the first order detail, so at
 * least one detail must exist. CancelOrder and HotelOrderCancel are marked [Transaction]; both
 * write reversing order-detail data plus refund records, and CancelOrder also writes operator log
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core.Web;
using CommonServiceLocator;
using BELTETRA.Persistence;
using BELTETRA.QModel.Order;
using BELTETRA.Model.Hotel;
using BELTETRA.Core;
using BELTETRA.Biz.Hotel;
using BELTETRA.Biz.Order;
using BELTETRA.Biz.Order.HotelOrders;
using System.Linq.Expressions;
using System.Transactions;
using BELTETRA.QModel.Hotel;
using BELTETRA.Core.Aop.Attribute;

namespace BELTETRA.Biz.Order.HotelOrderManager
{
    public class HotelOrderManagerService : BaseService<HotelOrderModel, HotelOrder, int>, IHotelOrderManagerService
    {
        /// <summary>
        /// Each service is resolved once per instance through the service locator in field
        /// initializers; IOrderOperatorLogService and IRenegeItemService are each resolved into two
        /// separate fields.
        /// </summary>
        private IHotelOrderService _hotelOrderService = ServiceLocator.Current.GetInstance<IHotelOrderService>();
        private IHotelOrderDetailService _hotelOrderDetailService = ServiceLocator.Current.GetInstance<IHotelOrderDetailService>();
        private ILinkManService _linkManService = ServiceLocator.Current.GetInstance<ILinkManService>();
        private IHotelService _hotelService = ServiceLocator.Current.GetInstance<IHotelService>();
        private IOrderService _orderService = ServiceLocator.Current.GetInstance<IOrderService>();
        private IHotelDetailService _hotelDetailService = ServiceLocator.Current.GetInstance<IHotelDetailService>();
        private IHOrder_LinkManService _horder_LinkService = ServiceLocator.Current.GetInstance<IHOrder_LinkManService>();
        private IMem_PassengerService _mem_PassengerService = ServiceLocator.Current.GetInstance<IMem_PassengerService>();
        private IHotelCommentService _hotelCommentService = ServiceLocator.Current.GetInstance<IHotelCommentService>();
        private IReturnRecordService _returnRecordService = ServiceLocator.Current.
                                                             GetInstance<IReturnRecordService>();
        private IHotelQuotaService _hotelquotaservice = ServiceLocator.Current.
                                                             GetInstance<IHotelQuotaService>();
        private IHotelDetailPriceService _hoteldetailpriceservice = ServiceLocator.Current.
                                                             GetInstance<IHotelDetailPriceService>();
        private IOrderOperatorLogService _orderoperatorservice = ServiceLocator.Current.
                                                     GetInstance<IOrderOperatorLogService>();
        private ITraingRecordService _traingRecordService = ServiceLocator.Current.GetInstance<ITraingRecordService>();
        private IHotelHonourService _hotelHonourService = ServiceLocator.Current.GetInstance<IHotelHonourService>();
        private IRenegeItemService _itemService = ServiceLocator.Current.GetInstance<IRenegeItemService>();
        private IOrderOperatorLogService _orderOperatorLogService = 
            ServiceLocator.Current.GetInstance<IOrderOperatorLogService>();

        private IRenegeItemService _renegeItemService =
            ServiceLocator.Current.GetInstance<IRenegeItemService>();

        private IHotelSupplierService _hotelSupplierService =
            ServiceLocator.Current.GetInstance<IHotelSupplierService>();

        /// <summary>
        /// Hands the hotel order repository to the base class; the service fields above are set by
        /// their initializers before this constructor runs.
        /// </summary>
        public HotelOrderManagerService(IRepository<HotelOrder> session) : base(session) { }

        /// <summary>
        /// 根据账户ID查找全部订单
        /// </summary>
        /// <param name="qmodel">对象</param>
        /// <returns>订单集合</returns>
        public HotelOrderQmodel HotelOrderList(HotelOrderQmodel qmodel)
        {
            ///循环遍历取出订单集合
            qmodel.orderList = _hotelOrderService.getOrderListByAccountId(qmodel);
            // Reused for each order; an order whose detail query returns nothing keeps whatever
            // HotelOrderDetails it already had.
            IList<HotelOrderDetailModel> list = null;
            foreach (HotelOrderModel _model in qmodel.orderList)
            {
                // Details are fetched one order at a time with the same query model, so a page of
                // N orders costs N extra detail queries.
                list = _hotelOrderDetailService.getOrderDetailsByCondiction(qmodel, _model);
                if (list.Count > 0)
                {
                    _model.HotelOrderDetails = list;
                }
            }
            return qmodel;
        }

        public HotelOrderQmodel HotelOrderSearch(HotelOrderQmodel qmodel)
        {
            // The supplier filter comes from the logged-in user rather than the caller: a login
            // tied to a hotel supplier gets that supplier's ID, and any other login gets 0.
            Guid id = GlobalContext.Current.UserInfo.LoginId;
            HotelSupplierModel hsmodel = new HotelSupplierModel();
            hsmodel = _hotelSupplierService.GetHotelSupplierModelByLoginID(id);
            if (hsmodel != null)
            {
                qmodel.supplierid = hsmodel.SupplierId;
            }
            else {
                qmodel.supplierid = 0;
            }

            // Orders are fetched only after supplierid is set, because the condition query
            // receives this same qmodel.
            qmodel.orderList = _hotelOrderService.getOrdersByCondition(qmodel);
            IList<HotelOrderDetailModel> list = null;
            foreach (HotelOrderModel _model in qmodel.orderList)
            {
                list = _hotelOrderDetailService.getOrderDetailsByCondiction(qmodel, _model);
                if (list.Count > 0)
                {
                    _model.HotelOrderDetails = list;
                }
                // CheckOne is filled from the link-man lookup keyed by the hotel order number, for
                // every order, even when no details were found.
                _model.CheckOne = _linkManService.GetHorderManByCode(_model.HotelOrderNo);
            }
            return qmodel;
        }

        /// <summary>
        /// 查找账户下的所有订单
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        public HotelOrderDetailQModel SearchHotelOrder(HotelOrderDetailQModel qmodel)
        {
            ///订单列表
            qmodel.List = _orderService.GetListByCondition(qmodel);
            return qmodel;
        }

        /// <summary>
        /// 根据账户Id和状态查找订单数量
        /// </summary>
        /// <param name="accountId">账户Id</param>
        /// <param name="state">状态</param>
        /// <returns>订单数量</returns>
        public int GetOrderCount(string accountId, int state)
        {
            // The incoming state value is remapped to a stored order state plus a comparison
            // character passed to the count query: 2 becomes state 6 with '-', 3 becomes state 7
            // with '+', 4 becomes state 6 with '='. For example GetOrderCount(id, 3) counts with
            // (id, 7, '+').
            switch (state)
            {
                case 2:
                    //退房状态为6（已经退房）
                    state = 6;
                    return _hotelOrderService.GetOrderCount(accountId, state, '-');
                case 3:
                    //转订状态为7
                    state = 7;
                    return _hotelOrderService.GetOrderCount(accountId, state, '+');
                case 4:
                    //取消状态为6
                    state = 6;
                    return _hotelOrderService.GetOrderCount(accountId, state, '=');
                default:
                    // Any other value, including 0 and 1, falls back to the overload without a
                    // state, so the state argument is ignored.
                    return _hotelOrderService.GetOrderCount(accountId);
            }
        }

        /// <summary>
        /// 根据订单编号获得订单对象
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        /// <returns>订单对象</returns>
        public HotelOrderDetailQModel GetOrderDetailByID(string orderNo)
        {
            // OrderDetailList[0] is read right after the lookup, so the order number must have at
            // least one detail; hotel name and dates are taken from that first detail only.
            HotelOrderDetailQModel hmodel = new HotelOrderDetailQModel();
            ///获取酒店订单明细对象集合
            hmodel.OrderDetailList = _hotelOrderDetailService.GetHotelOrderDetailByHotelOrderId(orderNo);
            ///获取酒店名称
            hmodel.VHotelName = hmodel.OrderDetailList[0].HotelName;
            hmodel.MoveDate = hmodel.OrderDetailList[0].MoveDate;
            hmodel.LeaveDate = hmodel.OrderDetailList[0].LeaveDate;
            //获取酒店订单对象集合
            hmodel.HotelOrderModelList = _hotelOrderService.GetHotelOrderbyOrderNo(orderNo);
            ///获取内容对象订单
            hmodel.Orders = _orderService.GetOrderByOrderNo(orderNo);
            //获取联系人姓名
            hmodel.LinkMan = _mem_PassengerService.GetMem_PassengerByID(Convert.ToInt32(hmodel.Orders.LinkMan));
            hmodel.HOrder_LinkManList = _horder_LinkService.GetHOrder_LinkManByOrderNo(hmodel.OrderModel.HotelOrderNo);
            return hmodel;
        }

        #region 有用接口
        /// <summary>
        /// 根据合同编号获得订单对象
        /// </summary>
        /// <param name="hotelorderno">合同编号</param>
        /// <returns>订单对象</returns>
        public HotelOrderModel GetHotelOrderListByOrderNo(string hotelorderno)
        {
            HotelOrderModel Omodel = new HotelOrderModel();
            // The fresh model created above is replaced by the one the service returns, so the
            // details and contacts below are set on the loaded order.
            Omodel = _hotelOrderService.GetModelByOrderNo(hotelorderno);
            Omodel.HotelOrderDetails = _hotelOrderDetailService.GetHotelOrderDetailModelByOrderNo(hotelorderno);

            // CheckOne holds the contacts tied to this hotel order number.
            Omodel.CheckOne = _horder_LinkService.GetHOrder_LinkManByOrderNo(hotelorderno);
            return Omodel;
        }

        /// <summary>
        /// 根据订单明细编号获得订单对象
        /// </summary>
        /// <param name="hotelOrderDetailNo">订单明细编号</param>
        /// <returns>订单对象</returns>
        public HotelOrderModel GetHotelOrderDetailByDetailNo(string hotelOrderDetailNo)
        {
            HotelOrderModel model = new HotelOrderModel();
            //根据订单明细编号获得订单明细对象
            model = _hotelOrderService.GetHotelOrderByDetailNo(hotelOrderDetailNo);
            //明细
            model.HotelOrderDetail = _hotelOrderDetailService.GetHotelOrderDetailByOrderDetailNo(hotelOrderDetailNo);
            ///联系人
            model.CheckOne = _horder_LinkService.GetHOrder_LinkManByOrderNo(model.HotelOrderNo);
            //内容
            model.Orders = _orderService.GetOrderByOrderNo(model.OrderNo);
            ///订单和联系人
            model.ContactMan = _mem_PassengerService.GetMem_PassengerByID(int.Parse(model.Orders.LinkMan.ToString()));
            ///退款记录信息
            model.ReturnRecord = _returnRecordService.GetReturnRecordListByHotelOrderDetailNo(hotelOrderDetailNo, 0);
            return model;
        }

        /// <summary>
        /// 根据订单编号获取订单对象
        /// </summary>
        /// <param name="hotelOrderNo">订单编号</param>
        /// <returns>订单对象</returns>
        public HotelOrderModel GetHotelOrderByOrderNo(string hotelOrderNo)
        {
            HotelOrderModel model = new HotelOrderModel();
            // Same chain as GetHotelOrderDetailByDetailNo, but keyed by hotel order number and
            // loading all details instead of one; no refund records are attached.
            model = _hotelOrderService.GetModelByOrderNo(hotelOrderNo);
            model.HotelOrderDetails = _hotelOrderDetailService.GetHotelOrderDetailModelByOrderNo(hotelOrderNo);

            model.CheckOne = _horder_LinkService.GetHOrder_LinkManByOrderNo(model.HotelOrderNo);
            model.Orders = _orderService.GetOrderByOrderNo(model.OrderNo);
            model.ContactMan = _mem_PassengerService.GetMem_PassengerByID(int.Parse(model.Orders.LinkMan.ToString()));
            return model;
        }

        /// <summary>
        /// 根据订单编号获得订单对象
        /// </summary>
        /// <param name="hotelOrderNo">订单编号</param>
        /// <returns>订单对象</returns>
        public HotelOrderVModel GetHotelOrdersByOrderNo(string hotelOrderNo)
        {
            HotelOrderVModel model = new HotelOrderVModel();
            // Reuses GetHotelOrderByOrderNo for the order, details, contacts and parent order,
            // then derives every other field from the first detail: hotel name, room ID, move date
            // and leave date.
            model.HotelOrder = GetHotelOrderByOrderNo(hotelOrderNo);
            model.Hotel = _hotelService.GetHotelByName(model.HotelOrder.HotelOrderDetails[0].HotelName);
            model.HotelDetail = _hotelDetailService.GetHotelDetailByID(model.HotelOrder.HotelOrderDetails[0].RoomID);
            // The quota records for the stay's date range and room are reduced by getLimitQuota to
            // one number, the smallest quota found.
            model.LimitAquto = getLimitQuota(_hotelquotaservice.GetQuotaByCondiction(model.HotelOrder.HotelOrderDetails[0].MoveDate, model.HotelOrder.HotelOrderDetails[0].LeaveDate, model.HotelOrder.HotelOrderDetails[0].RoomID));
            // Only the Increase of the first price record for the date range is kept, so at least
            // one price record must exist.
            model.Increase = _hoteldetailpriceservice.GetDetailPriceByConndictionary(model.HotelOrder.HotelOrderDetails[0].MoveDate, model.HotelOrder.HotelOrderDetails[0].LeaveDate, model.HotelOrder.HotelOrderDetails[0].RoomID)[0].Increase;
            model.OrderOperator = _orderoperatorservice.GetOPLogByHotelOrderNo(hotelOrderNo);
            return model;
        }


        //获得限额
        public int getLimitQuota(IList<QuotaModel> qa)
        {
            // Each Quota1 string is a '|'-separated list of ','-separated fields, and the last
            // field of each segment is parsed as an int; the final '|' segment is always skipped
            // because the loop stops at Length - 1.
            List<int> list = new List<int>();
            for (int index = 0; index < qa.Count; index++)
            {
                string quota = qa[index].Quota1;
                if (quota.Length > 0)
                {
                    string[] s = quota.Split(new char[] { '|' });
                    // Example: "a,5|b,3|" splits into "a,5", "b,3" and ""; the empty tail is
                    // skipped and 5 and 3 are collected. A non-numeric last field makes
                    // Int32.Parse throw.
                    for (int i = 0; i < s.Length - 1; i++)
                    {
                        string[] strlist = s[i].Split(new char[] { ',' });
                        list.Add(Int32.Parse(strlist[strlist.Length - 1]));
                    }
                }
            }
            // The ascending sort puts the minimum first, so this returns the smallest quota (3 in
            // the example above); with no records, or only empty strings, it returns 0.
            return list.Count == 0 ? 0 : BubbleSort(list)[0];
        }

        //冒泡排序
        public List<int> BubbleSort(List<int> quotalist)
        {
            // listsort refers to the same list object, so the caller's list is sorted in place and
            // also returned.
            List<int> listsort = quotalist;
            for (int i = 0; i < listsort.Count - 1; i++)
            {
                // Each pass walks from the end toward i, swapping adjacent out-of-order pairs so
                // the smallest remaining value moves to position i. Example [5,3,8]: pass 0
                // compares 8 with 3 (no swap), then 3 with 5 (swap), giving [3,5,8].
                for (int j = listsort.Count - 1; j > i; j--)
                {
                    if (listsort[j] < listsort[j - 1])
                    {
                        int temp = listsort[j];
                        listsort[j] = listsort[j - 1];
                        listsort[j - 1] = temp;
                    }
                }
            }
            return listsort;
        }

        public HotelModel GetHotelByID(int hotelID)
        {
            return _hotelService.GetHotelById(hotelID);
        }

        public void AddComment(HotelCommentQModel qmodel)
        {
            _hotelCommentService.AddComment(qmodel);
        }

        /// <summary>
        /// 取消订单
        /// 注：酒店订单取消，可将订单状态改为6已经取消
        /// </summary>
        /// <param name="orderNo"></param>
        [Transaction]
        public void CancelOrder(string orderNo, int state)
        {
            // With state 0 only the parent order is moved to state 3; hotel orders, details,
            // refunds and logs are left untouched.
            if (state == 0)
            {
                _orderService.UpdateOrderState(orderNo, 3);
                return;
            }
            // For any other state the parent order also goes to state 3, then every hotel order
            // under that order number is batch-updated to PayState 0 and HotelOrderState 6.
            _orderService.UpdateOrderState(orderNo, 3);
            IQueryable<HotelOrder> horderList = _session.GetAll<HotelOrder>().Where(a => a.OrderNo == orderNo);
            _session.UpdateBatch(horderList, a => new HotelOrder { PayState = 0, HotelOrderState = 6 });
            //根据订单编号，查询出所有的订单明细。
            IList<HotelOrderDetailModel> hdetaillistData = _hotelOrderDetailService.GetModelsByOrderNo(orderNo);
            //循环添加订单退款记录
            foreach (HotelOrderDetailModel hotelOrderDetailModel in hdetaillistData)
            {
                // Whole hours until check-in, rounded down: a MoveDate 30.5 hours away gives 30,
                // which is matched against rule choices written like "30H"; a MoveDate already
                // past gives a negative count.
                double Hours = Math.Floor(TimeSpan.Parse((hotelOrderDetailModel.MoveDate - DateTime.Now).ToString()).TotalHours);
                //取出所有的免罚条口
                IList<RenegeItemModel> renegeItemModelList = _itemService.GetRenegeItemsByRoomId(hotelOrderDetailModel.RoomID);
                //获得对应的免罚条口
                RenegeItemModel renegeItemModel = renegeItemModelList.Where(a => a.Choice == Hours + "H").FirstOrDefault();
                // A new reversing detail is built for each original detail instead of editing it:
                // it copies the booking fields, gets its own sequence number and is flagged
                // OrderDetailType 1.
                HotelOrderDetail _entity = new HotelOrderDetail();
                _entity.HotelOrderNo = hotelOrderDetailModel.HotelOrderNo;
                _entity.MoveDate = hotelOrderDetailModel.MoveDate;
                _entity.MoveCount = hotelOrderDetailModel.MoveCount;
                _entity.HotelId = hotelOrderDetailModel.HotelId;
                _entity.HotelOrderDetailNo = DBTools.GetSeqNo("06", "H", "");
                _entity.HotelName = hotelOrderDetailModel.HotelName;
                _entity.PaymentAdvanceID = hotelOrderDetailModel.PaymentAdvanceID;
                _entity.RoomID = hotelOrderDetailModel.RoomID;
                _entity.RoomName = hotelOrderDetailModel.RoomName;
                _entity.LeaveDate = hotelOrderDetailModel.LeaveDate;
                _entity.PayWay = Convert.ToInt32(hotelOrderDetailModel.PayWay);
                _entity.SellingPrice = hotelOrderDetailModel.SellingPrice;
                _entity.CorporateRate = hotelOrderDetailModel.CorporateRate;
                _entity.ServiceCharge = hotelOrderDetailModel.ServiceCharge;
                _entity.Rebate = hotelOrderDetailModel.Rebate;
                _entity.Profit = hotelOrderDetailModel.Profit;
                _entity.BankAccountId = hotelOrderDetailModel.BankAccountId;
                _entity.Award = hotelOrderDetailModel.Award;
                _entity.CheckNights = hotelOrderDetailModel.CheckNights;
                _entity.TotalAccounts = hotelOrderDetailModel.TotalAccounts;
                // X - X*2 equals -X, so TotalPaid is stored negated; for example 500 becomes -500.
                // TotalPocket is negated the same way below.
                _entity.TotalPaid = hotelOrderDetailModel.TotalPaid - hotelOrderDetailModel.TotalPaid * 2;
                _entity.TotalPayable = hotelOrderDetailModel.TotalPayable;
                _entity.SupperId = hotelOrderDetailModel.Supperid;
                _entity.OrderDetailType = 1;
                if (renegeItemModel != null)
                {
                    // OperateMode 1 withholds the rule's amount as a fixed fee; OperateMode 2
                    // multiplies the original payment, recovered as 0 - (-TotalPaid), by
                    // WithHoldAmount, so paid 500 with 0.2 gives a fee of 100. Other modes set no
                    // fee.
                    if (renegeItemModel.OperateMode == 1)
                    {
                        _entity.PaymentFee = renegeItemModel.WithHoldAmount;
                    }
                    else if (renegeItemModel.OperateMode == 2)//按整比
                    {
                        //订单原价*扣款百分比
                        _entity.PaymentFee = (0 - _entity.TotalPaid) * renegeItemModel.WithHoldAmount;
                    }
                    // The fee is added back onto the negated pocket amount: pocket 500 and fee 100
                    // give -400.
                    _entity.TotalPocket = (hotelOrderDetailModel.TotalPocket - hotelOrderDetailModel.TotalPocket * 2) + _entity.PaymentFee;
                }
                else
                {
                    // Without a matching rule, the pocket amount is only negated and PaymentFee
                    // keeps the value the new entity was created with.
                    _entity.TotalPocket = hotelOrderDetailModel.TotalPocket - hotelOrderDetailModel.TotalPocket * 2;
                }
                _session.Add<HotelOrderDetail>(_entity);
                // Changes are submitted once per detail, before that detail's refund record is
                // written.
                _session.SubmitChanges();
                //退还的款项记录保存
                ReturnRecordModel model = new ReturnRecordModel();
                // The refund record points at the original detail number, not at the reversing
                // row's new number.
                model.HotelOrderDetailNo = hotelOrderDetailModel.HotelOrderDetailNo;
                model.OperatorMan = GlobalContext.Current.UserInfo.LoginId;
                model.OperatorTime = DateTime.Now;
                //支付
                model.OriginalCharge = hotelOrderDetailModel.TotalPaid;
                //交易金额
                model.ServiceCharge = _entity.PaymentFee;
                // Refund equals payment minus withheld fee, and the whole fee counts as profit
                // because Cost is 0: paid 500 with fee 100 gives UsedSum and ReturnSum 400 and
                // Profit 100.
                model.UsedSum = hotelOrderDetailModel.TotalPaid - _entity.PaymentFee;
                model.Cost = 0;
                model.ReturnSum = (hotelOrderDetailModel.TotalPaid - _entity.PaymentFee);
                model.Profit = model.ServiceCharge - model.Cost;
                _returnRecordService.AddReturnRecord(model);
            }
            //取消订单记录日志下
            foreach (HotelOrder hotelorder in horderList)
            {
                // One operator log entry with state 6 is written for each hotel order matched by
                // the query built earlier, stamped with the current login and time.
                OrderOperatorLogModel ologmodel = new OrderOperatorLogModel();
                ologmodel.OrderNo = hotelorder.HotelOrderNo;
                ologmodel.OrderState = 6;
                ologmodel.OperatorBy = GlobalContext.Current.UserInfo.LoginId;
                ologmodel.OperatorTime = DateTime.Now;
                _orderOperatorLogService.AddOrderOperatorLog(ologmodel);
            }
        }

        /// <summary>
        /// 退房
        /// </summary>
        /// <param name="hotelOrder">订单对象</param>
        /// <returns>操作状态</returns>
        [Transaction]
        public bool HotelOrderCancel(HotelOrderModel hotelOrder)
        {
            // Any exception in the steps below is caught and reported only as false, so callers
            // must check the return value.
            try
            {
                HotelOrderModel model = new HotelOrderModel();
                //获得订单对象
                model = _hotelOrderService.GetModelByOrderNo(hotelOrder.HotelOrderNo);
                //设置退房状态为6
                model.HotelOrderState = 6;
                // The hotel order is marked state 6 with PayState 0 and saved before the detail is
                // touched.
                model.PayState = 0;
                //修改订单对象
                _hotelOrderService.Update2(model);

                // The stored detail is loaded by number and its amounts are overwritten with
                // reversing values; TotalAccounts must be set before TotalPayable is overwritten,
                // since it reads the stored TotalPayable.
                HotelOrderDetailModel detailModel = new HotelOrderDetailModel();
                //获得订单明细对象
                detailModel = _hotelOrderDetailService.GetHotelOrderDetailByOrderDetailNo(hotelOrder.HotelOrderDetail.HotelOrderDetailNo);
                //总的交易费用
                detailModel.TotalAccounts = 0 - detailModel.TotalPayable;
                //支付款项
                detailModel.TotalPaid = 0;
                //交易金额
                detailModel.TotalPayable = 0 - ((hotelOrder.HotelOrderDetail.TotalPaid) - (hotelOrder.HotelOrderDetail.ServiceCharge));
                //退还将现金冻结
                detailModel.TotalPocket = 0;
                // The payable amount comes from the caller's detail, not the stored one: paid 500
                // with service charge 50 gives TotalPayable -450. TotalPaid and TotalPocket are
                // zeroed and the row is flagged OrderDetailType 1, like CancelOrder's reversing
                // rows.
                detailModel.OrderDetailType = 1;
                //保存
                _hotelOrderDetailService.Add(detailModel);

                //退还的款项记录保存
                ReturnRecordModel model1 = new ReturnRecordModel();
                // Unlike CancelOrder, every refund amount is copied from the caller's ReturnRecord
                // rather than computed here, so hotelOrder.ReturnRecord must be filled in.
                model1.HotelOrderDetailNo = detailModel.HotelOrderDetailNo;
                model1.OperatorMan = GlobalContext.Current.UserInfo.LoginId;
                model1.OperatorTime = DateTime.Now;
                //支付
                model1.OriginalCharge = hotelOrder.ReturnRecord.OriginalCharge;
                //交易金额
                model1.ServiceCharge = hotelOrder.ReturnRecord.ServiceCharge;
                model1.UsedSum = hotelOrder.ReturnRecord.UsedSum;
                model1.Cost = hotelOrder.ReturnRecord.Cost;
                model1.ReturnSum = hotelOrder.ReturnRecord.ReturnSum;
                model1.Profit = hotelOrder.ReturnRecord.Profit;
                _returnRecordService.AddReturnRecord(model1);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 判断该订单用户是否进行了评论
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        /// <param name="hotelId">酒店ID</param>
        /// <param name="accountId">用户ID</param>
        /// <returns>返回bool值</returns>
        public bool IsComment(string orderNo, int hotelId, string accountId)
        {
            return _hotelCommentService.IsComment(orderNo, hotelId, accountId);
        }

        public HotelOrderDetailQModel GetOrderDetailByOrderNo(string orderNo)
        {
            HotelOrderDetailQModel hmodel = new HotelOrderDetailQModel();
            // Same assembly as GetOrderDetailByID, plus HotelId from the first detail; the hotel
            // orders are read before the details, and at least one detail must exist.
            IList<HotelOrderModel> hotelOrderModelList = _hotelOrderService.GetHotelOrderbyOrderNo(orderNo);
            hmodel.OrderDetailList = _hotelOrderDetailService.GetHotelOrderDetailByHotelOrderId(orderNo);
            hmodel.VHotelName = hmodel.OrderDetailList[0].HotelName;
            hmodel.HotelId = hmodel.OrderDetailList[0].HotelId;
            hmodel.MoveDate = hmodel.OrderDetailList[0].MoveDate;
            hmodel.LeaveDate = hmodel.OrderDetailList[0].LeaveDate;
            hmodel.HotelOrderModelList = hotelOrderModelList;
            hmodel.Orders = _orderService.GetOrderByOrderNo(orderNo);
            //联系人姓名
            hmodel.LinkMan = _mem_PassengerService.GetMem_PassengerByID(Convert.ToInt32(hmodel.Orders.LinkMan));
            hmodel.HOrder_LinkManList = _horder_LinkService.GetHOrder_LinkManByOrderNo(hmodel.OrderModel.HotelOrderNo);

            return hmodel;
        }

        /// <summary>
        /// 更新订单状态
        /// </summary>
        /// <param name="orderNo">订单编号</param>
        /// <param name="state">状态</param>
        public void UpdateHotelOrderState(string orderNo, int state)
        {
            _hotelOrderService.UpdateOrderState(orderNo, state);
        }

        public void AddRecord(TraingRecordModel model)
        {
            _traingRecordService.AddRecord(model);
        }

        public void AddReturnRecode(ReturnRecordModel model, FinancesInfo payState)
        {
            // The FinancesInfo argument is forwarded to the two-argument AddReturnRecord overload,
            // unlike the one-argument calls in the cancel flows.
            _returnRecordService.AddReturnRecord(model, payState);
        }

        public void UpdateHotelOrder(string orderNo, IList<HotelOrderDetailModel> models)
        {
            // The hotel order is updated first, then the given details have their TotalPaid and
            // TotalPocket values written.
            _hotelOrderService.Update(orderNo);
            _hotelOrderDetailService.UpdateTotalPaidAndTotalPocket(models);
        }

        public HotelOrderDetailQModel GetPayInfoByOrderNo(string orderNo, string AccountId)
        {
            return _orderService.GetPayInfoByOrderNo(orderNo, AccountId);
        }
        #endregion

        public void UpdateOrderState(string orderNo, int state)
        {
            // Changes the parent order's state through the order service, whereas
            // UpdateHotelOrderState goes through the hotel order service.
            _orderService.UpdateOrderState(orderNo, state);
        }

        public void UpdateHotelHonour(HotelHonourModel model)
        {
            _hotelHonourService.UpdateHotelHonour(model);
        }

        public HotelHonourModel GetHotelHonourModelByHotelId(int hotelId)
        {
            return _hotelHonourService.GetHotelHonourModelByHotelId(hotelId);
        }

        public OrdersModel GetModelByOrderNo(string orderNo)
        {
            return _orderService.GetModelByOrderNo(orderNo);
        }

        public void AddOrderOperatorLog(OrderOperatorLogModel model)
        {
            _orderOperatorLogService.AddOrderOperatorLog(model);
        }

        public RenegeItemModel GetRenegeItemModelByRoomId(int roomId)
        {
            IList<RenegeItemModel> result = _renegeItemService.GetRenegeItemsByRoomId(roomId);
            // Only the first rule returned for the room is used; a room with no rules yields null
            // rather than an exception.
            if (result.Count > 0)
            {
                return result[0];
            }
            else
            {
                return null;
            }
        }
    }
}
