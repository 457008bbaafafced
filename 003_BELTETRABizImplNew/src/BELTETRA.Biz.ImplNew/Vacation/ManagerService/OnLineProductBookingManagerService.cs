/*
 * Books an online vacation product for a route number and departure date, then prices the order
 * and writes all of its records through separate services. Those records are the order, its detail
 * rows, travellers, insurance, visas, resource-cost rows, delivery, invoice, history, member
 * points and travel-card changes. The public Net* fields are state shared across one booking:
 * GetInformationInfo fills the product and quota models, GetResurancesModels fills the resource
 * list, and AddVtOrders assigns the order code that every later insert copies. The detail and
 * traveller lists only grow, so later steps look up rows that earlier steps added, and a second
 * booking on the same instance still sees the first one's rows. Most input arrives as delimited
 * strings, which are split by position. The remaining members pass calls through to member-order
 * and member services, compute a points rate, and mail a quota alert.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

using BELTETRA.Message;
using BELTETRA.Model.Member;
using BELTETRA.NewModels.Model;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.Model.MemTravelCard;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;

using BELTETRA.Core;
using BELTETRA.Core.Tools;

using BELTETRA.Biz.Common;
using BELTETRA.Biz.Member;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Biz.Vacation.GroupManager;
using BELTETRA.Biz.Vacation.OrderManager;
namespace BELTETRA.Biz.Vacation.ManagerService
{
    /// <summary>
    /// Keeps one booking's working data in public instance fields rather than passing it between
    /// methods. The Add* and Update* methods therefore depend on the order in which
    /// AddVacactionBookingOrder calls them, not only on their parameters.
    /// </summary>
    public class OnLineProductBookingManagerService
    {
        /// <summary>
        /// Written as OrderSource on the order, the team-order row and every resource-check row, so
        /// all records of a booking carry the same source value.
        /// </summary>
        public int NetOrderSource = 1;
        /// <summary>
        /// Starts as an empty model and is replaced in GetInformationInfo. Any method that reads it
        /// (AddVtOrders, UpdateProductQuotaByDate, GetIntegralrule, AddVtResourceCheck) sees only
        /// default values if it runs before that call.
        /// </summary>
        public HotInformationModel NetInformationModel = new HotInformationModel();
        /// <summary>
        /// Replaced in GetInformationInfo. Its QuotaCode drives GetResurancesModels, and its
        /// prices, PayTimeLimit, IsSpecials and IsOccupiedQuota drive the order amounts, so
        /// GetInformationInfo has to run first.
        /// </summary>
        public HotQuotaModel NetQuotaModel = new HotQuotaModel();
        /// <summary>
        /// Filled field by field in AddVtOrders, which also gives it a new OrdersCode. Every later
        /// insert copies NetOrdersModel.OrdersCode, so those inserts must run after AddVtOrders or
        /// they would carry an empty code.
        /// </summary>
        public VtOrdersModel NetOrdersModel = new VtOrdersModel();
        //获取到产品基本信息
        public OnLineBookingQModel GetReserveProductInfo(OnLineBookingQModel qmodel)
        {

            HotInformationModel model = new HotInformationModel();
            model.InformationCode = qmodel.routeNo;
            // The service result replaces the local model, so ProductType and TravelDays, which
            // are read below, come from the loaded product and not from the empty request model.
            model = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(model);
            qmodel.BookingProductModel = model;

            HotChannelsModel chan = new HotChannelsModel();
            chan.InformationNum = qmodel.routeNo;
            chan.ChannelsType = 1;
            // The looked-up channel replaces the request model; its ChannelsCode is the key for
            // the quota lookup that follows.
            chan = new HotChannelsService().GetChannels(chan);

            HotQuotaModel qm = new HotQuotaModel();
            qm.ChannelsCode = chan.ChannelsCode;
            // Convert.ToDateTime throws a FormatException on text that is not a date, and turns a
            // null string into DateTime.MinValue, which would then be used as the quota date.
            qm.Dates = Convert.ToDateTime(qmodel.planDate);

            qm = new HotQuotaService().GetQuota(qm);
            qmodel.QuotaModel = qm;

            //获取目前使用的保险
            List<HotSubjoinProductModel> s = new List<HotSubjoinProductModel>();
            // Whichever branch runs, the returned list ends up with exactly one entry, this
            // BXmodel.
            HotSubjoinProductModel BXmodel = new HotSubjoinProductModel();
            // Chooses the insurance entry by its Deadline value. Products of type 1 or 2 lasting
            // one day use Deadline 1, products of type 1 or 2 lasting longer use 10, and every
            // other product type uses 20. For example, ProductType 2 with TravelDays 3 selects the
            // entry whose Deadline converts to 10.
            if (model.ProductType == 1 || model.ProductType == 2)
            {
                if (model.TravelDays == 1)
                {
                    //当日
                    HotSubjoinProductModel u = new HotSubjoinProductService().GetHotSubjoinProductModels(1, 1).Where(a => Convert.ToInt32(a.Deadline) == 1).OrderBy(a => a.Deadline).FirstOrDefault();
                    u.ToMap<HotSubjoinProductModel, HotSubjoinProductModel>(BXmodel);
                }
                else
                {
                    //非当日
                    HotSubjoinProductModel u = new HotSubjoinProductService().GetHotSubjoinProductModels(1, 1).Where(a => Convert.ToInt32(a.Deadline) == 10).OrderBy(a => a.Deadline).FirstOrDefault();
                    u.ToMap<HotSubjoinProductModel, HotSubjoinProductModel>(BXmodel);
                }
            }
            else
            {
                //非出团
                HotSubjoinProductModel u = new HotSubjoinProductService().GetHotSubjoinProductModels(1, 1).Where(a => Convert.ToInt32(a.Deadline) == 20).OrderBy(a => a.Deadline).FirstOrDefault();
                u.ToMap<HotSubjoinProductModel, HotSubjoinProductModel>(BXmodel);
            }
            s.Add(BXmodel);
            qmodel.HotSubjoinProductModels = s;

            return qmodel;
        }

        //预订订单预览
        public void AddVacactionBookingOrder(OnLineBookingQModel qModel, ref string orderNo, string path)
        {
            try
            {
                //添加基本信息
                GetInformationInfo(qModel);
                // Needs NetQuotaModel.QuotaCode, which is why it comes after GetInformationInfo.
                GetResurancesModels(qModel);
              


                //添加团
                qModel.Tram = GetTeamProductTeamByDate(qModel.routeNo, qModel.planDate);


                // Joins the digits of Type and ProductType; Type 1 with ProductType 2 gives "12".
                // The result is the second argument to DBTools.GetSeqNo for each order-detail
                // code.
                string detailcode = NetInformationModel.Type.ToString() + NetInformationModel.ProductType.ToString();

                //处理数据
                //处理游玩人信息
                string[] gamer = qModel.visitor_info.Split(';');
                int userNum = qModel.userNum.ToInt();
                decimal adultSellPrice = NetQuotaModel.AdultSellPrice;
                decimal adultCostPrice = NetQuotaModel.AdultCostPrice;
                int childNum = qModel.childrenNum.ToInt();
                decimal childSellPrice = NetQuotaModel.ChileSellPrice;
                decimal childCostPrice = NetQuotaModel.ChildCostPrice;
                // The totals start equal: adults times the adult sell price plus children times
                // the child sell price. For example, 2 adults at 1000 and 1 child at 600 give
                // 2600. The detail total later loses only the special discount, while the order
                // total also gains insurance and loses points and travel-card amounts.
                decimal totalOrderAmount = userNum * adultSellPrice + childNum * childSellPrice;
                decimal totalOrderDetailAmount = userNum * adultSellPrice + childNum * childSellPrice;
                decimal totalPayOrder = userNum * adultSellPrice + childNum * childSellPrice;

                // The special discount is charged per head, children included. With IsSpecials 1,
                // SpecialsPrice 100 and 3 people, 300 comes off, so 2600 becomes 2300 in all three
                // totals.
                decimal specialPrice = 0;
                if (NetQuotaModel.IsSpecials == 1)
                {
                    specialPrice = (userNum + childNum) * NetQuotaModel.SpecialsPrice;
                    totalOrderAmount = totalOrderAmount - specialPrice;
                    totalPayOrder = totalPayOrder - specialPrice;
                    totalOrderDetailAmount = totalOrderDetailAmount - specialPrice;
                }

                // Insurance adds the third '^' field of each non-empty '|' entry. For example, an
                // entry whose third field is 150 adds 150, giving 2450 from 2300. Entries also
                // need a fourth field (the product code) and a fifth (the count) for the later
                // steps, so each must have at least five fields.
                decimal insurance = 0;
                if (qModel.InsuranceInfo != null)
                {
                    string[] p = qModel.InsuranceInfo.Split('|');

                    foreach (var j in p)
                    {
                        if (!j.IsNullOrEmpty())
                        {
                            insurance = insurance + j.Split('^')[2].ToDecimal(0);

                        }
                    }
                }
                totalOrderAmount = totalOrderAmount + insurance;
                totalPayOrder = totalPayOrder + insurance;

                //积分
                if (qModel.IntegralInfo != null && qModel.IntegralInfo != "" && qModel.IntegralInfo.Split(',')[0].ToInt() > 0)
                {
                    totalOrderAmount = totalOrderAmount - qModel.IntegralInfo.Split(',')[1].ToDecimal(0);
                    totalPayOrder = totalPayOrder - qModel.IntegralInfo.Split(',')[1].ToDecimal(0);
                }

                //使用旅游卡
                decimal travelCardPrice = 0;
                // TravelCardInfo holds the amount spent and the balance before spending, in that
                // order. It must not be null: calling Split on null throws, and the outer catch
                // would log that and abandon the booking.
                travelCardPrice = qModel.TravelCardInfo.Split(',')[0].ToDecimal(0);
                if (travelCardPrice > 0)
                {
                    // The card amount leaves the order total passed to AddVtOrders, which adds it
                    // back to TotalAccounts and records it as TotalPaid. With 2450 and a card
                    // amount of 300, 2150 is passed in, giving TotalAccounts 2450 and TotalPaid
                    // 300.
                    totalOrderAmount = totalOrderAmount - travelCardPrice;
                    totalPayOrder = totalPayOrder - travelCardPrice;
                }



                //预定人
                string[] tourist = qModel.tourist_info.Split(',');



                // The inner catch prefixes the failing step's message; the outer catch then logs
                // the result. Each step below adds its own suffix, so the logged text names both
                // the booking and the step that failed.
                try
                {
                    //添加产品对配额的改变
#pragma warning disable CS0618 // 类型或成员已过时
                    new ProductBaseInfoService().UpdateProductOrderNum(NetInformationModel.InformationCode);
#pragma warning restore CS0618 // 类型或成员已过时
                    // The quota is reduced before any order row is written, using the same seat
                    // count rule as IsTeam.
                    UpdateProductQuotaByDate(NetQuotaModel, qModel.userNum.ToInt(), qModel.childrenNum.ToInt());

                    // Must be the first insert because it creates NetOrdersModel.OrdersCode and
                    // sets PayState, which the team check below reads.
                    AddVtOrders(qModel, tourist, totalOrderAmount, travelCardPrice);
                    // The main detail row has to be added before AddVtResourceCheck, which links
                    // its fixed-resource rows to the first Main row in NetOrderDetails.
                    AddVTOrdersDetail(qModel, detailcode, totalOrderDetailAmount);
                    // Fills NetTravellerModels, which AddVtTravellerInsurance and AddTravellerVisa
                    // loop over, so it precedes both.
                    AddTraveller(qModel, gamer, path);

                    AddVTOrdersDetailInsurance(qModel, detailcode);
                    AddVTOrdersDetailIntegral(qModel, detailcode);
                    // Adds the UseTravelCard detail row whose code AddProceedsRefund is given
                    // further down.
                    AddTravelCard(qModel, detailcode);
                    AddTravelCardRecord(qModel, totalOrderAmount);
                    AddVtTravellerInsurance(qModel);
                    AddTravellerVisa();
                    AddVtResourceCheck(qModel);
                    AddVtDelivery(qModel);
                    AddVtInvoice(qModel);
                    AddVTOrdersRecord();
                    // UpdateAccountIntegral, UpdateAccountTravelCard and AddMemberPointsEvent have
                    // no catch of their own, so their exceptions reach the inner catch here
                    // without a step suffix.
                    UpdateAccountIntegral(qModel);
                    UpdateAccountTravelCard(qModel);
                    // Earned points are based on totalOrderAmount after insurance is added and
                    // points and card amount are subtracted, for example 2150 rather than 2600.
                    AddMemberPointsEvent(qModel, totalOrderAmount);

                    new VTAdvanceOrderService().AddAdvanceOrdder(NetInformationModel.InformationCode, NetInformationModel.InformationName, qModel.MemberModel.MemberId, qModel.MemberModel.CnName, qModel.MemberModel.LoginName,
                     qModel.MemberModel.Sex, NetOrdersModel.OrdersCode, NetQuotaModel.Dates);

                    // The card amount is parsed the same way in AddTravelCard, so when it is
                    // positive here the UseTravelCard row exists and the FirstOrDefault lookup
                    // finds it.
                    if (travelCardPrice > 0)
                    {
                        AddProceedsRefund(travelCardPrice, NetOrderDetails.Where(a => a.OrderDetailType == Convert.ToInt32(EnumOrderDetailType.UseTravelCard)).FirstOrDefault().OrderDetailCode, qModel);
                    }

                    // Only an order already marked Deposit or Full, which in AddVtOrders means the
                    // travel card exactly covered the deposit or the full amount, is counted
                    // toward its team now.
                    if(NetOrdersModel.PayState == Convert.ToInt32(EnumPayState.Deposit) || NetOrdersModel.PayState == Convert.ToInt32(EnumPayState.Full))
                    {
                        IsTeam(qModel, NetInformationModel, NetQuotaModel);
                    }


                }
                catch (Exception ex)
                {
                    throw new Exception("订单插入错误，原因如下：" + ex.Message);

                }

                // Reached only when every step succeeded; the generated order code is handed back
                // through the ref parameter.
                orderNo = NetOrdersModel.OrdersCode;
            }
            catch (Exception ex)
            {
                ex.WriteLog(LogMessageType.Error);
            }



        }
       
           
        

        /// <summary>
        /// 获取产品信息
        /// </summary>
        /// <param name="qModel"></param>
        public void GetInformationInfo(OnLineBookingQModel qModel)
        {

            try
            {
              
                HotInformationModel model = new HotInformationModel();
                model.InformationCode = qModel.routeNo;
                model = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(model);

                HotChannelsModel chan = new HotChannelsModel();
                chan.InformationNum = qModel.routeNo;
                chan.ChannelsType = 1;
                chan = new HotChannelsService().GetChannels(chan);

                HotQuotaModel qm = new HotQuotaModel();
                qm.ChannelsCode = chan.ChannelsCode;
                qm.Dates = Convert.ToDateTime(qModel.planDate);

                qm = new HotQuotaService().GetQuota(qm);

                NetInformationModel = model;
                NetQuotaModel = qm;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }


        /// <summary>
        /// 得到团信息
        /// </summary>
        /// <param name="ProductCode"></param>
        /// <param name="OutDate"></param>
        /// <returns></returns>
        public TeamGroupModel GetTeamProductTeamByDate(string ProductCode, string OutDate)
        {
            try
            {
                TeamGroupModel model = new TeamGroupModel();
                model.ProductCode = ProductCode;
                model.LeaveDate = OutDate.ToDateTimeOrNull();
                model = new BELTETRA.Biz.Vacation.GroupManager.TeamGroupService().GetTourInfoByProductCodeAndDate(model);
                return model;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "取团信息");
            }
        }

        /// <summary>
        /// 配额更新
        /// </summary>
        /// <param name="model"></param>
        /// <param name="userNum"></param>
        /// <param name="childNum"></param>
        public void UpdateProductQuotaByDate(HotQuotaModel model, int userNum, int childNum)
        {
            try
            {
                int number = userNum;
                if (model.IsOccupiedQuota == 1)
                    number = number + childNum;
                new HotQuotaService().UpdateProductQuotaByDate(model.QuotaCode, model.Dates, (int)number);
                new HotTolQuotaService().UpdateTolProductQuotaByDate(NetInformationModel.InformationCode, (int)number);
                new HotChannelsService().UpdateChannelsQuotaByDate(NetInformationModel.InformationCode, (int)number, 1);


            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "减配额");
            }



        }

        /// <summary>
        /// 判断是否可以成团，可以成团，则更新数据
        /// </summary>
        /// <param name="qModel"></param>
        public int IsTeam(OnLineBookingQModel qModel, HotInformationModel model, HotQuotaModel quotaModel)
        {
            try
            {
                //获取信息
                TeamOrdersModel toms = new TeamOrdersModel();

                int num = qModel.userNum.ToInt();
                if (quotaModel.IsOccupiedQuota == 1)

                    num += qModel.childrenNum.ToInt();
                //判断该团状态是否是成功状态，如果是则更新该订单，如果不是，则判断是否满足成团条件


                int TramState = qModel.Tram.TramState ?? 0;

                // teamNum is the number of people already on the team's orders before this order's
                // team-order row is inserted below, so the new total is teamNum + num.
                int teamNum = new BELTETRA.Biz.Vacation.GroupManager.TeamOrdersService().GetTeamOrdersNumByTeamNum(qModel.Tram.TramNum);
                var TeamGroupModel = new BELTETRA.Biz.Vacation.GroupManager.TeamGroupService().GetTourInfoByTreamNum(qModel.Tram.TramNum);


                TeamGroupModel.Number = teamNum + num;

                // When the team is already formed, TeamGroupModel keeps the state it was fetched
                // with, and only Number changes.
                if (TramState != 1)
                    if (num + teamNum >= qModel.Tram.MinClusteringNum)//已成团
                        TeamGroupModel.TramState = 1;

                // One team-order row links this order to the team with its own head count; the two
                // inform flags and the print state start at 0.
                toms.TeamOrdersCode = DBTools.GetSeqNo("20");
                toms.TeamNum = qModel.Tram.TramNum;
                toms.ProductCode = model.InformationCode;
                toms.OrdersCode = NetOrdersModel.OrdersCode;
                toms.OrderSource = NetOrderSource;
                toms.Number = num;
                toms.IsClusteringInform = 0;
                toms.IsOutTeamInform = 0;
                toms.TicketPrintState = 0;

                new BELTETRA.Biz.Vacation.GroupManager.TeamOrdersService().AddTeamOrders(toms);

                int isCanteam = new BELTETRA.Biz.Vacation.GroupManager.TeamGroupService().UpdateTeamGroup((int)TeamGroupModel.Number, (int)TeamGroupModel.TramState, TeamGroupModel.TramNum);

                return isCanteam;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "判断是否可以成团，可以成团，则更新数据");

            }

        }

        /// <summary>
        /// 订单表添加
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="tourist"></param>
        /// <param name="totalAmount"></param>
        public void AddVtOrders(OnLineBookingQModel qModel, string[] tourist, decimal totalAmount, decimal travelCardPrice)
        {
            try
            {
                NetOrdersModel.OrdersCode = DBTools.GetSeqNo("08", "", "1");
                NetOrdersModel.OrderSource = NetOrderSource;
                NetOrdersModel.OrderState = Convert.ToInt32(EnumOrderState.OrderRoomStateReservation);
                NetOrdersModel.MemberId = qModel.MemberModel.MemberId;
                // Falls back to the contact name only when CnName is an empty string; a null
                // CnName is copied as it is.
                NetOrdersModel.MemberName = qModel.MemberModel.CnName == "" ? tourist[0] : qModel.MemberModel.CnName;
                NetOrdersModel.LinkManName = tourist[0];
                NetOrdersModel.LinkManMobile = tourist[1];
                NetOrdersModel.LinkManEmail = tourist[2];
                NetOrdersModel.LinkManNumber = tourist[3] + tourist[4];
                NetOrdersModel.PayType = qModel.PayType;
                NetOrdersModel.PayState = Convert.ToInt32(EnumPayState.NotPay);
                NetOrdersModel.TotalAccounts = totalAmount + travelCardPrice;
                NetOrdersModel.TotalPocket = 0;
                NetOrdersModel.TotalPaid = travelCardPrice;
                NetOrdersModel.TotalPayable = 0;
                // The payment deadline is the earlier of two times: now plus PayTimeLimit hours,
                // and the plan date minus AdvanceDays. With a 2-hour limit, a plan date 10 days
                // away and AdvanceDays 3, the 2-hour limit gives the earlier time and wins.
                NetOrdersModel.FinalPayTime = global::System.DateTime.Now.AddHours(Convert.ToDouble(NetQuotaModel.PayTimeLimit)) < (Convert.ToDateTime(qModel.planDate).AddDays(-NetInformationModel.AdvanceDays)) ? global::System.DateTime.Now.AddHours(Convert.ToDouble(NetQuotaModel.PayTimeLimit)) : Convert.ToDateTime(qModel.planDate).AddDays(-NetInformationModel.AdvanceDays);
                NetOrdersModel.CreateDate = global::System.DateTime.Now;
                NetOrdersModel.Remark = qModel.RemarkInfo;

                // The order is marked online-paid (1) only for product Type 1 paid by OnlinePay;
                // every other combination gets 2.
                if (NetInformationModel.Type == 1 && qModel.PayType == Convert.ToInt32(EnumOrderPayType.OnlinePay))
                {
                    NetOrdersModel.IsOnLinePay = 1;

                }
                else
                {
                    NetOrdersModel.IsOnLinePay = 2;
                }
                NetOrdersModel.IsSum = qModel.IsSum;


                // Without IsSum, a deposit is due: Deposit times adults plus children. A Deposit
                // of 200 with 3 people gives FrontMoney 600.
                if (qModel.IsSum == Convert.ToInt32(EnumFlag.No))
                {
                    NetOrdersModel.FrontMoney = Convert.ToDecimal(NetInformationModel.Deposit) * (qModel.userNum.ToInt() + qModel.childrenNum.ToInt());
                    NetOrdersModel.IsSum = Convert.ToInt32(EnumFlag.No); //是否占预定金
                }
                else
                    NetOrdersModel.IsSum = Convert.ToInt32(EnumFlag.Yes);
                NetOrdersModel.ProductType = NetInformationModel.Type;
                if (NetInformationModel.Type == Convert.ToInt32(EnumProductType.GroupTour))//团队游
                    NetOrdersModel.OperateState = Convert.ToInt32(EnumOrderOperateState.ActiveGroup);
                else
                    NetOrdersModel.OperateState = Convert.ToInt32(EnumOrderOperateState.CheckOrder);
                // CreateDate is set a second time here, so the stored value is this later moment.
                NetOrdersModel.CreateDate = global::System.DateTime.Now;
                NetOrdersModel.ReceiptState = 0;
                NetOrdersModel.BuyType = Convert.ToInt32(EnumBuyType.GroupBuy);
                NetOrdersModel.IsPrintInvoice = Convert.ToInt32(EnumIsPrintInvoice.NotPrint);
                NetOrdersModel.IsInvoice = Convert.ToInt32(EnumIsInvoice.No);
                // Any non-empty InvoiceInfo marks the order as invoiced, and any non-empty
                // InsuranceInfo below marks it as insured; null and "" both leave the flag at its
                // default.
                if (qModel.InvoiceInfo != null && qModel.InvoiceInfo != "")
                    NetOrdersModel.IsInvoice = Convert.ToInt32(EnumIsInvoice.Yes);

                NetOrdersModel.IsInsurance = 0;
                if (qModel.InsuranceInfo != null && qModel.InsuranceInfo != "")
                    NetOrdersModel.IsInsurance = 1;

                NetOrdersModel.DistributorsPayType = 1;//分销商支付方式
                NetOrdersModel.TeamNum = qModel.Tram.TramNum;
                // The comparisons are exact. With FrontMoney 600, a card amount of 600 gives
                // Deposit, while 500 or 700 leave NotPay. In full-pay mode, only TotalPaid equal
                // to TotalAccounts gives Full.
                if (qModel.IsSum == Convert.ToInt32(EnumFlag.No))
                {
                    if (NetOrdersModel.FrontMoney == NetOrdersModel.TotalPaid)
                    {
                        NetOrdersModel.PayState = Convert.ToInt32(EnumPayState.Deposit);
                    }
                }
                else if (NetOrdersModel.TotalAccounts == NetOrdersModel.TotalPaid)
                {
                    NetOrdersModel.PayState = Convert.ToInt32(EnumPayState.Full);
                }


                new VTOrdersService().AddVTOrders(NetOrdersModel);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "总订单插入");
            }

        }
        /// <summary>
        /// 添加退款
        /// </summary>
        /// <param name="travelPrice"></param>
        /// <param name="orderdetailCode"></param>
        /// <param name="qModel"></param>
        public void AddProceedsRefund(decimal travelPrice, string orderdetailCode, OnLineBookingQModel qModel)
        {
            if (travelPrice > 0)
            {
                VtProceedsRefundService vs = new VtProceedsRefundService();
                VtProceedsRefundModel model = new VtProceedsRefundModel()
                {
                    OrdersCode = NetOrdersModel.OrdersCode,
                    ProceedsRefundCode = DBTools.GetSeqNo("18"),
                    OrdersDetailCode = orderdetailCode,
                    OpType = (int)OrderAdjustmentType.Backout,
                    Type = (int)OrderFeeType.ServiceCharge,
                    ProceedsChannel = (int)RefundChannel.Other,
                    IsPay = (int)IsPay.UnPaid,
                    IsReceive = YesOrNoEnum.No.ToInt(),
                    ReceiveRefundSum = travelPrice,
                    ProceedsRefundDate = DBTools.GetSysDate(),
                    AddSum = 0,
                    ProceedsRefundType = 1,
                    TradeNo = "账户：" + qModel.MemberModel.MemberId + "   " + qModel.MemberModel.CnName


                };
                vs.Insert(model);
            }
        }
        /// <summary>
        /// 订单详细
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="leixingno"></param>
        public void AddVTOrdersDetail(OnLineBookingQModel qModel, string leixingno, decimal detailTotalAmount)
        {
            try
            {
                VtOrdersDetailModel model = new VtOrdersDetailModel();
                model.OrderDetailCode = DBTools.GetSeqNo("09", leixingno ?? "");
                model.OrdersCode = NetOrdersModel.OrdersCode;
                model.ProductCode = qModel.routeNo;
                model.OrderDetailLevel = Convert.ToInt32(EnumOrderDetailLevel.Main);
                model.AdultNum = qModel.userNum.ToInt();
                model.TeamCode = qModel.Tram.TramNum;
                model.ChildrenNum = qModel.childrenNum.ToInt();
                model.IsAvlid = 1;
                model.OldNum = 0;
                // Elderly travellers are not booked here, so OldNum is 0 and Headcount is adults
                // plus children; the elderly prices are still copied from the quota.
                model.Headcount = model.AdultNum + model.ChildrenNum + model.OldNum;
                model.TotalAccounts = detailTotalAmount;
                model.TotalPaid = 0;
                model.TotalPayable = 0;
                model.TotalPocket = 0;
                model.ServiceCharge = 0;
                model.CreateDate = global::System.DateTime.Now;
                model.ModifiedDate = global::System.DateTime.Now;
                model.LeaveDate = Convert.ToDateTime(qModel.planDate);
                model.AdultSellPrice = NetQuotaModel.AdultSellPrice;
                model.AdultCostPrice = NetQuotaModel.AdultCostPrice;
                model.ChildrenSellPrice = NetQuotaModel.ChileSellPrice;
                model.ChildrenCostPrice = NetQuotaModel.ChildCostPrice;
                model.OldSellPrice = NetQuotaModel.ElderlySellPrice;
                model.OldCostPrice = NetQuotaModel.ElderlyCostPrice;
                model.Remark = qModel.RemarkInfo;

                NetOrderDetails.Add(model);
                new VTOrdersDetailService().AddVTOrderDetail(model);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单详细---主");
            }
        }

        /// <summary>
        /// 保险子项插入
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="leixingno"></param>
        public void AddVTOrdersDetailInsurance(OnLineBookingQModel qModel, string leixingno)
        {
            try
            {
                List<VtOrdersDetailModel> list = new List<VtOrdersDetailModel>();
                if (qModel.InsuranceInfo != null && qModel.InsuranceInfo != "")
                {
                    List<HotSubjoinProductModel> hotProductList = new List<HotSubjoinProductModel>();
                    // The subjoin product list is loaded once before the loop, not once per entry.
                    hotProductList = new HotSubjoinProductService().GetHotSubjoinProductModels(1, 1);
                    foreach (string str in qModel.InsuranceInfo.Split('|'))
                    {
                        HotSubjoinProductModel Hmodel = new HotSubjoinProductModel();
                        if (!string.IsNullOrEmpty(str))
                        {
                            Hmodel = hotProductList.Where(a => a.SubjoinProductCode == str.Split('^')[3]).FirstOrDefault();

                            VtOrdersDetailModel model = new VtOrdersDetailModel();
                            model.OrderDetailCode = DBTools.GetSeqNo("09", leixingno ?? "");
                            model.OrdersCode = NetOrdersModel.OrdersCode;
                            model.ProductCode = qModel.routeNo;
                            model.ResourcesCode = str.Split('^')[3];
                            model.OrderDetailLevel = Convert.ToInt32(EnumOrderDetailLevel.Son);
                            model.OrderDetailType = Convert.ToInt32(EnumOrderDetailType.InusrancePurchase);//购买保险
                            model.AdultNum = qModel.userNum.ToInt();
                            model.TeamCode = qModel.Tram.TramNum;
                            model.ChildrenNum = qModel.childrenNum.ToInt();
                            model.OldNum = 0;
                            model.IsAvlid = 1;
                            model.Headcount = qModel.userNum.ToInt() + qModel.childrenNum.ToInt();
                            model.TotalAccounts = (str.Split('^')[2]).ToDecimal(0);
                            model.TotalPaid = 0;
                            model.TotalPayable = 0;
                            model.TotalPocket = 0;
                            model.ServiceCharge = 0;
                            model.CreateDate = global::System.DateTime.Now;
                            model.ModifiedDate = global::System.DateTime.Now;
                            model.LeaveDate = Convert.ToDateTime(qModel.planDate);



                            NetOrderDetails.Add(model);
                            list.Add(model);


                        }

                    }

                }
                new VTOrdersDetailService().AddVTOrderDetail(list);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "添加订单详细 保险");
            }
        }

        /// <summary>
        /// 单房差
        /// </summary>
        public void AddVTOrdersDetailSingleRoom() { }

        /// <summary>
        /// 特价
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="head"></param>
        public void AddVTOrdersDetailSpecial(OnLineBookingQModel qModel, string head, decimal specialPrice)
        {

            try
            {
                if (specialPrice != 0)
                {
                    BELTETRA.NewModels.Model.Vacation.VtOrdersDetailModel VtOrdersDetailModel = new BELTETRA.NewModels.Model.Vacation.VtOrdersDetailModel();
                    VtOrdersDetailModel.OrderDetailCode = DBTools.GetSeqNo("09", head);
                    VtOrdersDetailModel.OrdersCode = NetOrdersModel.OrdersCode;

                    VtOrdersDetailModel.TeamCode = qModel.Tram.TramNum;

                    VtOrdersDetailModel.OrderDetailLevel = Convert.ToInt32(EnumOrderDetailLevel.Son);
                    VtOrdersDetailModel.OrderDetailType = Convert.ToInt32(EnumOrderDetailType.SpecialsPurchase);//特价购买
                    VtOrdersDetailModel.ChildrenNum = qModel.childrenNum.ToInt();
                    VtOrdersDetailModel.AdultNum = qModel.userNum.ToInt();
                    VtOrdersDetailModel.OldNum = 0;
                    VtOrdersDetailModel.Headcount = VtOrdersDetailModel.ChildrenNum + VtOrdersDetailModel.AdultNum + VtOrdersDetailModel.OldNum;


                    VtOrdersDetailModel.TotalAccounts = -specialPrice;
                    VtOrdersDetailModel.TotalPayable = 0;
                    VtOrdersDetailModel.TotalPaid = 0;
                    VtOrdersDetailModel.TotalPocket = 0;
                    VtOrdersDetailModel.ServiceCharge = 0;
                    VtOrdersDetailModel.CreateDate = global::System.DateTime.Now;
                    VtOrdersDetailModel.ModifiedDate = global::System.DateTime.Now;
                    VtOrdersDetailModel.IsAvlid = 1;
                    VtOrdersDetailModel.LeaveDate = Convert.ToDateTime(qModel.planDate);
                    VtOrdersDetailModel.Remark = "";

                    NetOrderDetails.Add(VtOrdersDetailModel);

                    new VTOrdersDetailService().AddVTOrderDetail(VtOrdersDetailModel);


                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单详细表 折扣 特价");
            }
        }

        /// <summary>
        /// 积分
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="head"></param>
        public void AddVTOrdersDetailIntegral(OnLineBookingQModel qModel, string head)
        {
            try
            {
                string[] value = qModel.IntegralInfo.Split(',');


                if (value[0].ToInt() != 0)
                {
                    VtOrdersDetailModel tourDetailModel = new VtOrdersDetailModel();
                    tourDetailModel.OrderDetailCode = DBTools.GetSeqNo("09", head);
                    tourDetailModel.OrdersCode = NetOrdersModel.OrdersCode;

                    tourDetailModel.TeamCode = qModel.Tram.TramNum;

                    tourDetailModel.OrderDetailLevel = Convert.ToInt32(EnumOrderDetailLevel.Son); ;
                    tourDetailModel.OrderDetailType = Convert.ToInt32(EnumOrderDetailType.UseIntegral);//使用积分
                    tourDetailModel.ChildrenNum = qModel.childrenNum.ToInt();
                    tourDetailModel.AdultNum = qModel.userNum.ToInt();
                    tourDetailModel.OldNum = 0;
                    tourDetailModel.Headcount = tourDetailModel.ChildrenNum + tourDetailModel.AdultNum + tourDetailModel.OldNum;



                    tourDetailModel.TotalAccounts = -value[1].ToDecimal(0);
                    tourDetailModel.TotalPayable = 0;
                    tourDetailModel.TotalPocket = 0;
                    tourDetailModel.TotalPaid = 0;
                    tourDetailModel.ServiceCharge = 0;
                    tourDetailModel.CreateDate = global::System.DateTime.Now;
                    tourDetailModel.ModifiedDate = global::System.DateTime.Now;
                    tourDetailModel.IsAvlid = 1;
                    tourDetailModel.LeaveDate = Convert.ToDateTime(qModel.planDate);
                    tourDetailModel.Remark = "";
                    NetOrderDetails.Add(tourDetailModel);

                    new VTOrdersDetailService().AddVTOrderDetail(tourDetailModel);
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单详细表 折扣 特价");
            }
        }

        /// <summary>
        /// 旅游卡
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="head"></param>
        public void AddTravelCard(OnLineBookingQModel qModel, string head)
        {
            try {
                decimal travelCardPrice = qModel.TravelCardInfo.Split(',')[0].ToDecimal(0);
            if (travelCardPrice > 0)
            {
                VtOrdersDetailModel tourDetailModel = new VtOrdersDetailModel();
                tourDetailModel.OrderDetailCode = DBTools.GetSeqNo("09", head);
                tourDetailModel.OrdersCode = NetOrdersModel.OrdersCode;

                tourDetailModel.TeamCode = qModel.Tram.TramNum;

                tourDetailModel.OrderDetailLevel = Convert.ToInt32(EnumOrderDetailLevel.Son);
                tourDetailModel.OrderDetailType = Convert.ToInt32(EnumOrderDetailType.UseTravelCard);//使用旅游卡
                tourDetailModel.ChildrenNum = qModel.childrenNum.ToInt();
                tourDetailModel.AdultNum = qModel.userNum.ToInt();
                tourDetailModel.OldNum = 0;
                tourDetailModel.Headcount = tourDetailModel.ChildrenNum + tourDetailModel.AdultNum + tourDetailModel.OldNum;



                tourDetailModel.TotalAccounts = 0;
                tourDetailModel.TotalPaid = travelCardPrice;
                tourDetailModel.TotalPayable = 0;
                tourDetailModel.TotalPocket = 0;
                tourDetailModel.ServiceCharge = 0;
                tourDetailModel.CreateDate = global::System.DateTime.Now;
                tourDetailModel.ModifiedDate = global::System.DateTime.Now;
                tourDetailModel.IsAvlid = 1;
                tourDetailModel.LeaveDate = Convert.ToDateTime(qModel.planDate);
                tourDetailModel.Remark = "";
                NetOrderDetails.Add(tourDetailModel);

                new VTOrdersDetailService().AddVTOrderDetail(tourDetailModel);
            }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单详细表 折扣 特价");
            }
        }
        /// <summary>
        /// 出行人添加
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="travellers"></param>
        /// <param name="path"></param>
        public void AddTraveller(OnLineBookingQModel qModel, string[] travellers, string path)
        {
            try
            {
                XMLTools xml = new XMLTools(path);
                foreach (var str in travellers)
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        VtTravellerModel model = new VtTravellerModel();
                        model.TravellerCode = DBTools.GetSeqNo("10");
                        model.OrdersCode = NetOrdersModel.OrdersCode;
                        model.TravellerName = str.Split(',')[0];
                        model.PinYin = xml.ConvertPinYinTrim(model.TravellerName);
                        model.TravellerMobile = str.Split(',')[5];
                        model.TravellerType = str.Split(',')[6].ToInt();
                        // Sex and card type go through Convert.ToInt32, so non-numeric text in
                        // those fields throws and ends the booking; the traveller type uses ToInt
                        // instead.
                        model.TravellerSex = Convert.ToInt32(str.Split(',')[3]);
                        if (!string.IsNullOrEmpty(str.Split(',')[4]))
                            model.TravellerBirthday = Convert.ToDateTime(str.Split(',')[4]);
                        model.CardType = Convert.ToInt32(str.Split(',')[1]);
                        model.CardNum = str.Split(',')[2];
                        model.IsOneRoom = 0;
                        model.IsAvlid = 1;
                        model.VisaType = 0;
                        model.PassengerId = new VacationMemberService().IsPassengerExist(model, qModel.MemberModel.AccountId);

                        NetTravellerModels.Add(model);

                    }
                }
                new VTTravellerService().AddVTTraveller(NetTravellerModels);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "添加订单详细 出行人表");
            }
        }

        /// <summary>
        /// 更新账户信息
        /// </summary>
        /// <param name="qModel"></param>
        public void UpdateMemberInfo(OnLineBookingQModel qModel)
        {

            new VacationMemberService().UpdateMemberInfo(qModel.tourist_info.Split(','), qModel.MemberModel.MemberId);

        }

        /// <summary>
        /// 出行人保险
        /// </summary>
        /// <param name="qModel"></param>
        public void AddVtTravellerInsurance(OnLineBookingQModel qModel)
        {
            try
            {
                List<VtTravellerInsuranceModel> list = new List<VtTravellerInsuranceModel>();
                if (qModel.InsuranceInfo != null)
                {

                    string[] strs = qModel.InsuranceInfo.Split('|');
                    foreach (var str in strs)
                    {
                        if (!str.IsNullOrEmpty())
                        {
                            // The product is looked up once per entry, before the traveller loop,
                            // so every traveller on that entry shares the same price.
                            decimal price = new HotSubjoinProductService().GetHotSubjoinProductModel(str.Split('^')[3]).SubjoinProductPrice;
                            foreach (VtTravellerModel v in NetTravellerModels)
                            {
                                if (v.TravellerType == 1 || NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.FreeTour) || NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.AirTour))
                                {

                                    VtTravellerInsuranceModel model = new VtTravellerInsuranceModel();
                                    model.TravellerInsuranceCode = DBTools.GetSeqNo("15");
                                    model.OrdersCode = NetOrdersModel.OrdersCode;
                                    model.TravellerCode = v.TravellerCode;
                                    model.SubjoinProductCode = str.Split('^')[3];
                                    model.Price = price;
                                    model.Number = str.Split('^')[4].ToInt();
                                    model.Amount = model.Price * model.Number;
                                    model.State = 0;
                                    model.BuyDate = qModel.planDate.ToDateTimeOrNull();
                                    model.CreatedDate = global::System.DateTime.Now;
                                    list.Add(model);

                                }



                            }

                        }

                    }
                    new VTTravellerInsuranceService().AddVtTravellerInsurances(list);
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "出行人保险表");
            }
        }

        /// <summary>
        /// 出行人签证
        /// </summary>
        public void AddTravellerVisa()
        {
            try
            {
                List<VtTravellerVisaModel> models = new List<VtTravellerVisaModel>();
                List<HotResourcesModel> resources = NetResourcesModels.Where(a => a.ResourcesType == 5).ToList();//获取到签证资源
                foreach (var v in resources)
                {
                    foreach (var v1 in NetTravellerModels)
                    {
                        VtTravellerVisaModel model = new VtTravellerVisaModel();
                        model.TravellerVisaCode = DBTools.GetSeqNo("16");
                        model.TravellerCode = v1.TravellerCode;
                        model.OrdersCode = NetOrdersModel.OrdersCode;
                        model.ResourcesCode = v.ResourcesCode;
                        model.ResourcesName = v.ResourcesName;
                        model.VisaState = 0;
                        model.IsVisa = 1;
                        model.IsFast = 0;
                        models.Add(model);
                    }

                }

                if (models != null)
                {
                    new VTTravellerVisaService().AddVTTravellerVisas(models);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "出行人签证状态表");
            }
        }


        /// <summary>
        /// 纳源核算
        /// </summary>
        public void AddVtResourceCheck(OnLineBookingQModel qModel)
        {
            try
            {
                List<VtResourceCheckModel> list = new List<VtResourceCheckModel>();
                //保险
                if (qModel.InsuranceInfo != null)
                {
                    string[] strs = qModel.InsuranceInfo.Split('|');
                    foreach (var str in strs)
                    {
                        if (!string.IsNullOrEmpty(str))
                        {
                            string resourceCode = new HotSubjoinProductService().GetHotSubjoinProductModel(str.Split('^')[3]).ResourcesCode;
                            HotResourcesModel resource = new HotResourcesModel();
                            // Entries whose resource code is not in NetResourcesModels are skipped
                            // without a row.
                            resource = NetResourcesModels.Where(a => a.ResourcesCode == resourceCode).FirstOrDefault();
                            if (resource != null)
                            {
                                decimal? thenIntegralfit = resource.Deposit.HasValue ? resource.Deposit : 0;
                                VtResourceCheckModel model = new VtResourceCheckModel();
                                model.ResourceCheckCode = DBTools.GetSeqNo("17");
                                model.OrdersCode = NetOrdersModel.OrdersCode;
                                // Every insurance cost row links to the first insurance detail
                                // row, even when several insurance entries exist.
                                model.OrdersDetailCode = NetOrderDetails.Where(a => a.OrderDetailType == Convert.ToInt32(EnumOrderDetailType.InusrancePurchase)).FirstOrDefault().OrderDetailCode;
                                model.OrderSource = NetOrderSource;
                                model.ProductType = NetInformationModel.Type;
                                model.TeamNum = qModel.Tram.TramNum;
                                model.ProductCode = NetInformationModel.InformationCode;
                                model.LeaveDate = NetQuotaModel.Dates;
                                model.ResourcesType = resource.ResourcesType;
                                model.ResourcesCode = resource.ResourcesCode;
                                model.ResourcesName = resource.ResourcesName;
                                model.AdultManPrice = resource.ReservePrice;
                                model.ChildPrice = resource.ChildrenPrice.HasValue ? resource.ChildrenPrice : 0;
                                model.OldManPrice = resource.OldManPrice.HasValue ? resource.OldManPrice : 0;
                                model.AdultAdjustPrice = resource.ReservePrice;
                                model.ChildAdjustPrice = resource.ChildrenPrice.HasValue ? resource.ChildrenPrice : 0;
                                model.OldAdjustPrice = resource.OldManPrice.HasValue ? resource.OldManPrice : 0;
                                model.AdultManNum = qModel.userNum.ToInt();
                                // Product types 1 and 2 count children. Take 2 adults, 1 child, an
                                // entry count of 2, an adult price of 20, a child price of 10 and
                                // a Deposit of 5: Number is 6, TotalPayable is 20×2×2 + 10×1×2 =
                                // 100 and TotalPocket is 30. Other types count adults only: Number
                                // 4, TotalPayable 80 and TotalPocket 20.
                                if (NetInformationModel.ProductType == 1 || NetInformationModel.ProductType == 2)
                                {
                                    model.ChildNum = qModel.childrenNum.ToInt();
                                    model.Number = (qModel.userNum.ToInt() + qModel.childrenNum.ToInt()) * str.Split('^')[4].ToInt();
                                }
                                else
                                {
                                    model.ChildNum = 0;
                                    model.Number = qModel.userNum.ToInt() * str.Split('^')[4].ToInt();
                                }

                                model.OldManNum = 0;
                                if (NetInformationModel.ProductType == 1 || NetInformationModel.ProductType == 2)
                                {
                                    model.TotalPayable = model.AdultManPrice * model.AdultManNum * str.Split('^')[4].ToInt() + model.ChildPrice * model.ChildNum * str.Split('^')[4].ToInt() + model.OldManPrice * model.OldManNum * str.Split('^')[4].ToInt();
                                    model.TotalPocket = model.Number * thenIntegralfit;
                                }
                                else
                                {
                                    model.TotalPayable = model.AdultManPrice * model.AdultManNum * str.Split('^')[4].ToInt();
                                    model.TotalPocket = (qModel.userNum.ToInt() * str.Split('^')[4].ToInt()) * thenIntegralfit;
                                }
                                model.BalanceState = 0;
                                model.OrdersType = 1;
                                model.SupplierName = resource.SupplierName;
                                model.SupplierCode = resource.Supplier;
                                model.IsValid = 1;
                                model.IsGetMoney = 0;

                                list.Add(model);

                            }


                        }

                    }
                }

                // Fixed resources are billed per head with no count multiplier and link to the
                // Main detail row. With 2 adults at 20, 1 child at 10 and a Deposit of 5, Number
                // is 3, TotalPayable is 50 and TotalPocket is 15.
                foreach (var resource in NetResourcesModels.Where(a => a.IsFixed == 1))
                {
                    decimal? thenIntegralfit = resource.Deposit.HasValue ? resource.Deposit : 0;
                    VtResourceCheckModel model = new VtResourceCheckModel();
                    model.ResourceCheckCode = DBTools.GetSeqNo("17");
                    model.OrdersCode = NetOrdersModel.OrdersCode;
                    model.OrdersDetailCode = NetOrderDetails.Where(a => a.OrderDetailLevel == Convert.ToInt32(EnumOrderDetailLevel.Main)).FirstOrDefault().OrderDetailCode;
                    model.OrderSource = NetOrderSource;
                    model.ProductType = NetInformationModel.Type;
                    model.TeamNum = qModel.Tram.TramNum;
                    model.ProductCode = NetInformationModel.InformationCode;
                    model.LeaveDate = NetQuotaModel.Dates;
                    model.ResourcesType = resource.ResourcesType;
                    model.ResourcesCode = resource.ResourcesCode;
                    model.ResourcesName = resource.ResourcesName;
                    model.AdultManPrice = resource.ReservePrice;
                    model.ChildPrice = resource.ChildrenPrice.HasValue ? resource.ChildrenPrice : 0;
                    model.OldManPrice = resource.OldManPrice.HasValue ? resource.OldManPrice : 0;
                    model.AdultAdjustPrice = resource.ReservePrice;
                    model.ChildAdjustPrice = resource.ChildrenPrice.HasValue ? resource.ChildrenPrice : 0;
                    model.OldAdjustPrice = resource.OldManPrice.HasValue ? resource.OldManPrice : 0;
                    model.AdultManNum = qModel.userNum.ToInt();
                    model.ChildNum = qModel.childrenNum.ToInt();
                    model.OldManNum = 0;
                    model.Number = (model.AdultManNum + model.ChildNum);
                    model.TotalPayable = model.AdultManPrice * model.AdultManNum + model.ChildPrice * model.ChildNum + model.OldManPrice * model.OldManNum;//应付总金额
                    model.TotalPocket = (model.AdultManNum + model.ChildNum + model.OldManNum) * thenIntegralfit;
                    model.BalanceState = 0;
                    model.OrdersType = 1;
                    model.SupplierName = resource.SupplierName;
                    model.SupplierCode = resource.Supplier;
                    model.IsValid = 1;
                    model.IsGetMoney = 0;



                    list.Add(model);
                }

                new VTResourceCheckService().AddVtResource(list);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单资源核算表");
            }
        }

        /// <summary>
        /// 配送地址
        /// </summary>
        /// <param name="qModel"></param>
        public void AddVtDelivery(OnLineBookingQModel qModel)
        {
            try
            {
                if (qModel.PayType == (int)EnumOrderPayType.ArriveFinalPay)
                {
                    string info = qModel.DistributionInfo;
                    string[] s = info.Split('|');
                    string address = s[0];
                    string tel = s[1];
                    string otherDemand = s[2];


                    VtDeliveryModel model = new VtDeliveryModel();
                    model.OrdersCode = NetOrdersModel.OrdersCode;
                    model.LinkManName = qModel.tourist_info.Split(',')[0];
                    model.LinkManNum = tel;
                    model.DeliveryAddress = address;
                    model.DeliveryDemand = otherDemand;
                    new VtDeliveryService().AddModel(model);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "配送地址表");
            }
        }

        /// <summary>
        /// 添加发票信息
        /// </summary>
        /// <param name="qModel"></param>
        public void AddVtInvoice(OnLineBookingQModel qModel)
        {
            try
            {
                if (qModel.PayType == (int)EnumOrderPayType.ArriveFinalPay)
                {
                    VtInvoiceModel model = new VtInvoiceModel();
                    string[] info = qModel.InvoiceInfo.Split('|');
                    int infomation = info[0].ToInt();
                    string tarde = "";
                    string item = "";
                    string summoney = "";
                    if (infomation == 1)
                    {
                        tarde = info[1];
                        item = info[2];
                        summoney = NetOrdersModel.TotalAccounts.ToString();
                    }

                    model.OrdersCode = NetOrdersModel.OrdersCode;
                    model.Title = tarde;
                    model.Item = item;
                    model.SumMoney = summoney.ToDecimal(0);

                    new VtInvoiceService().AddInvoice(model);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "发票表");
            }

        }

        /// <summary>
        /// 添加订单记录
        /// </summary>
        public void AddVTOrdersRecord()
        {
            try
            {
                VtOrdersRecordModel record = new VtOrdersRecordModel();

                record.OrdersCode = NetOrdersModel.OrdersCode;
                record.OperateType = (int)OrderOperateType.OnlyYouBooking;
                record.OperateIp = GetAddressIp();
                record.Role = "前台网站系统添加";
                record.OperateDate = global::System.DateTime.Now;

                record.OperateContent = "前台系统预订";

                new VtOrdersRecordService().AddOrderRecordOnLine(record);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单历史");
            }

        }


        /// <summary>
        /// 积分纪录
        /// </summary>
        public void UpdateAccountIntegral(OnLineBookingQModel qModel)
        {

            new VacationMemberService().UpdateAccountIntegral(qModel.MemberModel.AccountId, qModel.IntegralInfo.Split(',')[0].ToInt());


        }

        /// <summary>
        /// 积分详细表
        /// </summary>
        /// <param name="qModel"></param>
        /// <param name="interalAmount"></param>
        public void AddMemberPointsEvent(OnLineBookingQModel qModel, decimal interalAmount)
        {
            if (qModel.IntegralInfo.Split(',')[0].ToInt() != 0)
            {
                His_MemberPointsEvent PointsEvent = new His_MemberPointsEvent();
                PointsEvent.AccountId = qModel.MemberModel.AccountId;
                PointsEvent.Points = qModel.IntegralInfo.Split(',')[0].ToInt();
                PointsEvent.OrdersCode = NetOrdersModel.OrdersCode;
                PointsEvent.ProductCode = NetInformationModel.InformationCode;
                PointsEvent.Source = Convert.ToInt32(EnumIntegralChangeSource.Reservation);
                PointsEvent.IsValid = YesOrNoEnum.Yes.ToInt();
                PointsEvent.Amount = 0;
                PointsEvent.CreatedDate = global::System.DateTime.Now;

                PointsEvent.Memberid = Convert.ToInt32(qModel.MemberModel.MemberId);
                PointsEvent.CreatedBy = "memsys";
                new VacationMemberService().AddMemberPointsEvent(PointsEvent);// memserver
            }

            His_MemberPointsEvent PointsEvent2 = new His_MemberPointsEvent();

            PointsEvent2.AccountId = qModel.MemberModel.AccountId;
            // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to the
            // even neighbour. A rate of 0.5 on 2150 gives 1075, and 0.5 on 1001 gives 500.5, which
            // becomes 500.
            PointsEvent2.Points = Convert.ToInt32(Convert.ToDecimal(GetIntegralrule(qModel)) * interalAmount);
            PointsEvent2.Source = Convert.ToInt32(EnumIntegralChangeSource.BuyProdutAlreadyPay);
            PointsEvent2.OrdersCode = NetOrdersModel.OrdersCode;
            PointsEvent2.ProductCode = NetInformationModel.InformationCode;
            PointsEvent2.Amount = interalAmount;
            PointsEvent2.IsValid = YesOrNoEnum.No.ToInt();
            PointsEvent2.CreatedDate = global::System.DateTime.Now;

            PointsEvent2.Memberid = Convert.ToInt32(qModel.MemberModel.MemberId);
            PointsEvent2.CreatedBy = "webstaff";
            new VacationMemberService().AddMemberPointsEvent(PointsEvent2);




        }

        /// <summary>
        /// 积分详细表的附表
        /// </summary>
        /// <param name="PointsEventId"></param>
        /// <param name="qModel"></param>
        public void AddMemberPointsRelation(long PointsEventId, OnLineBookingQModel qModel)
        {


        }




        /// <summary>
        /// Passes the card amount from TravelCardInfo to the member service, even when it is 0.
        /// There is no catch, so a failure reaches the booking's inner catch.
        /// </summary>
        public void UpdateAccountTravelCard(OnLineBookingQModel qModel)
        {
            new VacationMemberService().UpdateAccountTravelCard(qModel.MemberModel.AccountId, qModel.TravelCardInfo.Split(',')[0].ToDecimal(0));
        }
        /// <summary>
        /// 旅游卡支出记录
        /// </summary>
        /// <param name="qModel"></param>
        public void AddTravelCardRecord(OnLineBookingQModel qModel, decimal totalAmount)
        {
            try
            {

                decimal travelCardPrice = qModel.TravelCardInfo.Split(',')[0].ToDecimal(0);
                if (travelCardPrice > 0)
                {
                    MemTravelCardExpendHistoryModel model = new MemTravelCardExpendHistoryModel();

                    model.ProductType = 1;
                    model.UsedCardPrice = -travelCardPrice;
                    model.ExpendDate = global::System.DateTime.Now;
                    model.AccountId = qModel.MemberModel.AccountId;
                    model.AccountBalance = qModel.TravelCardInfo.Split(',')[1].ToDecimal(0) - travelCardPrice;
                    model.OrdersCode = NetOrdersModel.OrdersCode;

                    new MemTravelCardExpendHistoryService().AddTravelCardExpendHistory(model);//membersever

                }

            }
            catch (Exception ex)
            {
                ex.WriteLog(ex.Message + "旅游卡实力添加", LogMessageType.Error);
            }

        }

        /// <summary>
        /// Replaced by GetResurancesModels and then appended to; AddTravellerVisa and
        /// AddVtResourceCheck read it.
        /// </summary>
        public List<HotResourcesModel> NetResourcesModels = new List<HotResourcesModel>();

        /// <summary>
        /// Loads the resources attached to the current quota, then appends the resource behind each
        /// non-empty insurance entry. The path to that resource runs from the entry's fourth '^'
        /// field to the subjoin product, then to its ResourcesCode, then to the full resource. An
        /// entry given twice appends its resource twice. There is no catch here, so failures reach
        /// the booking's outer catch.
        /// </summary>
        public void GetResurancesModels(OnLineBookingQModel qModel)
        {
            List<HotResourcesModel> ls = new HotQuotaResouresService().QueryVtResource(NetQuotaModel.QuotaCode).ToList();
            NetResourcesModels = ls;

            if (qModel.InsuranceInfo != null && qModel.InsuranceInfo != "")
            {
                string[] strs = qModel.InsuranceInfo.Split('|');

                foreach (var str in strs)
                {
                    if (!str.IsNullOrEmpty())
                    {
                        string resourceCode = new HotSubjoinProductService().GetHotSubjoinProductModel(str.Split('^')[3]).ResourcesCode;
                        NetResourcesModels.Add(new ResourceService().GetResourcesModelByResourceCode(resourceCode));
                    }

                }

            }
        }

        /// <summary>
        /// Collects every detail row added during the booking. Lookups by type or level take the
        /// first match.
        /// </summary>
        public List<VtOrdersDetailModel> NetOrderDetails = new List<VtOrdersDetailModel>();

        /// <summary>
        /// Filled by AddTraveller and read for the insurance and visa rows, which take their
        /// TravellerCode values from it.
        /// </summary>
        public List<VtTravellerModel> NetTravellerModels = new List<VtTravellerModel>();



        /// <summary>
        /// 获得IP地址
        /// </summary>
        /// <returns></returns>
        public string GetAddressIp()
        {
            string result = global::System.Web.HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            if (string.IsNullOrEmpty(result))
            {
                result = global::System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
            }
            return result;

        }


        /// <summary>
        /// 我的旅游卡出行人
        /// </summary>
        /// <returns></returns>
        public List<PassengerModel> GetMemberPassengers(PassengerModel model)
        {
            return new VacationMemberService().GetMemberPassengers(model);
        }
        #region 会员订单
        /// <summary>
        /// Each of these order members creates a new MemberOrderManagerService and hands the call
        /// to it unchanged.
        /// </summary>
        public MemberOrderQModel GetDetail(string code, string path)
        {
            MemberOrderManagerService manager = new MemberOrderManagerService();
            return manager.GetDetail(code, path);
        }


        //添加发票快递信息
        public void AddVtInvoiceDeliery(MemberOrderQModel model)
        {
            MemberOrderManagerService manager = new MemberOrderManagerService();
            manager.AddVtInvoiceDeliery(model);
        }

        //支付成功的操作
        public decimal UpdateTotalPaid(string code, decimal money)
        {
            MemberOrderManagerService serv = new MemberOrderManagerService();
            return serv.UpdateTotalPaid(code, money);

        }//支付成功的操作
        public void UpdatePayState(string code, int state)
        {

            MemberOrderManagerService serv = new MemberOrderManagerService();
            serv.UpdatePayState(code, state);
        }
        #endregion

        /// <summary>
        /// Returns the points-per-amount rate for the member's level and the product group. The two
        /// groups are FreeTour or AirTour, and GroupTour or FreedomTour. The rates are Normal
        /// 0.5/0.25, Senior 1/0.5, Gold 1.5/0.75 and Diamond 2/1. Any other level or product type
        /// gets 0.25. The product type is read from NetInformationModel, so GetInformationInfo must
        /// have run.
        /// </summary>
        public double GetIntegralrule(OnLineBookingQModel qModel)
        {
            AccountModel model = new AccountModel();
            model = new VacationMemberService().GetAccount(qModel.MemberModel.AccountId);
            // The account is fetched by AccountId on each call; a null result would throw here,
            // when LevelId is read.
            int level = model.LevelId;
            if (level == Convert.ToInt32(EnumMemberRank.Normal) && (NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.FreeTour) || NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.AirTour)))
            {
                return 0.5;
            }
            else if (level == Convert.ToInt32(EnumMemberRank.Normal) && (NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.GroupTour) || NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.FreedomTour)))
            {
                return 0.25;
            }
            else if (level == Convert.ToInt32(EnumMemberRank.Senior) && (NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.FreeTour) || NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.AirTour)))
            {
                return 1;
            }
            else if (level == Convert.ToInt32(EnumMemberRank.Senior) && (NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.GroupTour) || NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.FreedomTour)))
            {
                return 0.5;
            }
            else if (level == Convert.ToInt32(EnumMemberRank.Gold) && (NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.FreeTour) || NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.AirTour)))
            {
                return 1.5;
            }
            else if (level == Convert.ToInt32(EnumMemberRank.Gold) && (NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.GroupTour) || NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.FreedomTour)))
            {
                return 0.75;
            }
            else if (level == Convert.ToInt32(EnumMemberRank.Diamond) && (NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.FreeTour) || NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.AirTour)))
            {
                return 2;
            }
            else if (level == Convert.ToInt32(EnumMemberRank.Diamond) && (NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.GroupTour) || NetInformationModel.ProductType == Convert.ToInt32(EnumProductType.FreedomTour)))
            {
                return 1;
            }
            else
            {
                return 0.25;
            }
        }


        /// <summary>
        /// Asks the order-detail service about earlier orders for this product, member and plan
        /// date, and returns its answer unchanged.
        /// </summary>
        public bool GetFrontOrderDateTime(string productCode, long memberId, string planDate)
        {
            return new VTOrdersDetailService().GetFrontOrderDateTime(productCode, memberId, planDate);

        }

        /// <summary>
        /// 配额异常 发邮件
        /// </summary>
        /// <param name="qModel"></param>
        public void JudgeQuotaIsExistence(OnLineBookingQModel qModel)
        {


            HotInformationModel model = new HotInformationModel();
            model.InformationCode = qModel.routeNo;
            model = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(model);

            HotChannelsModel chan = new HotChannelsModel();
            chan.InformationNum = qModel.routeNo;
            chan.ChannelsType = 1;
            chan = new HotChannelsService().GetChannels(chan);

            HotQuotaModel qm = new HotQuotaModel();
            qm.ChannelsCode = chan.ChannelsCode;
            qm.Dates = Convert.ToDateTime(qModel.planDate);

            qm = new HotQuotaService().GetQuota(qm);


            // The date pattern writes year, month and day followed by their Chinese unit
            // characters, with two-digit month and day.
            string bodyStr = "线路:" + model.InformationName + "                 线路号：" + model.InformationCode + "           BTOC渠道         日期:" + qm.Dates.ToString("yyyy年MM月dd日") + "";
            SendMail.SendMailnew("quota.alert@mail.example", bodyStr, "配额预警", bodyStr);




        }
    }
}
