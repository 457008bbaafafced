/*
 * Assembles a member's vacation-order views and applies the side effects of cancelling, paying for
 * and grouping those orders. Every method creates the data services it needs on each call, and the
 * class shares no state between methods. QueryMyOrders and GetDetail read data: the first returns
 * a page of orders with their detail and product, and the second collects every record linked to
 * one order code. CancelOrderByCode marks the order cancelled and then releases quota, points and
 * travel card balances. InsertTour adds a non-team order to its tour group and can raise the
 * group's state to TourSucceed.
 */
using System;
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.NewModels.Model.Member;
using BELTETRA.Biz.Common;
using BELTETRA.Core;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Biz.Vacation.OrderManager;
using BELTETRA.Core.Tools;
using BELTETRA.Biz.Vacation.GroupManager;
using BELTETRA.Biz.Member;
using BELTETRA.Model;
using TramState = BELTETRA.Biz.Vacation.TourModel.TramState;
namespace BELTETRA.Biz.Vacation.ManagerService
{
    /// <summary>
    /// Has no fields. Each call builds new service objects, so no method depends on another having
    /// been called first.
    /// </summary>
    public class MemberOrderManagerService
    {
        /// <summary>
        /// 查询出当前登入用户的订单信息
        /// </summary>
        /// <param name="model">查询条件</param>
        public MemberOrderQModel QueryMyOrders(MemberOrderQModel model)
        {
            VTOrdersService vtOrdersService = new VTOrdersService();
            VTOrdersDetailService vtOrdersDetailService = new VTOrdersDetailService();
            ProductBaseInfoService productBaseInfoService = new ProductBaseInfoService();
            // The page size is fixed at 10, the page index comes from PagedSetting, and the filter
            // is OrdersModel. QueryList is replaced on the caller's own model.
            model.QueryList = vtOrdersService.GetOrderPageListByMemberId(model.OrdersModel,model.PagedSetting.PagedIndex,10);
            foreach (VtOrdersModel item in model.QueryList)
            {
                // Each order costs two more lookups, detail then product. So a full page of 10
                // orders makes up to 20 extra calls.
                item.VtOrdersDetailModel = vtOrdersDetailService.GetVtOrdersDetailByOrderCode(item.OrdersCode);
                // The product lookup uses the ProductCode of the detail filled on the line above,
                // so that detail must not be null.
                item.VtOrdersDetailModel.ProductModel = productBaseInfoService.GetInfoByCode(new HotInformationModel() { InformationCode = item.VtOrdersDetailModel.ProductCode });
            }
            // Returns the same instance that was passed in, now holding the new QueryList.
            return model;
        }

        /// <summary>
        /// 订单查看详细信息
        /// </summary>
        /// <param name="code">订单编号</param>
        public MemberOrderQModel GetDetail(string code,string path)
        {
            VTOrdersService vtOrdersService = new VTOrdersService();
            VTOrdersDetailService vtOrdersDetailService = new VTOrdersDetailService();
            ProductBaseInfoService productBaseInfoService = new ProductBaseInfoService();
            VTTravellerService vTTravellerService = new VTTravellerService();
            VTInvoiceDeliveryService vTInvoiceDeliveryService = new VTInvoiceDeliveryService();
            VtInvoiceService vtInvoiceService = new VtInvoiceService();//发票
            VtDeliveryService vtDeliveryService = new VtDeliveryService();//配送
            HotSubjoinProductService hotSubjoinProductService = new HotSubjoinProductService();
            ProductBaseInfoService baseInfoService = new ProductBaseInfoService();
            VTOrdersFileService vtOrdersFileService = new VTOrdersFileService();
            // Each property is loaded on its own using the same order code. TravelCardModels comes
            // from the addition-detail lookup called with 15.
            MemberOrderQModel model = new MemberOrderQModel()
            {
                OrdersModel = vtOrdersService.GetOrdersByCode(code),
                OrderDetailModel = vtOrdersDetailService.GetVtOrdersDetailByOrderCode(code),
                SpecialDetailModels=vtOrdersDetailService.GetSpecialOrderDetail(code),
                TravellerList = vTTravellerService.GetListByOrderCode(code),
                InvoiceDelivery = vTInvoiceDeliveryService.GetModelByOrderCode(code),
                DeliveryModel = vtDeliveryService.GetModelByOrderCode(code),
                InvoiceModel = vtInvoiceService.GetModelByOrderCode(code),
                InsuranceOrderDetail = vtOrdersDetailService.GetInsuranceOrderDetail(code),
                IntegralModel = vtOrdersDetailService.GetIntegralOrderDetail(code),
                TravelCardModels = vtOrdersDetailService.GetAdditionOrderDetail(code,15),
                OrderDetailList = vtOrdersDetailService.GetOrderDetailListByOrdersCode(code),
                FileModels=vtOrdersFileService.GetVtOrdersFileInfo(code),
                };
            // Count is read directly, so this needs InsuranceOrderDetail to be a non-null list. An
            // empty list skips the loop.
            if (model.InsuranceOrderDetail.Count > 0)
            {
                foreach (var item in model.InsuranceOrderDetail)
                {
                    // Each insurance line's ResourcesCode is used as the code of its subjoin
                    // product.
                    item.SubjoinProduct = hotSubjoinProductService.GetModelByCode(new HotSubjoinProductModel() { SubjoinProductCode = item.ResourcesCode });
                }
            }
            // The product is resolved from the main order detail's ProductCode, so
            // OrderDetailModel must have been found.
            model.ProductModel = productBaseInfoService.GetInfoByCode(new HotInformationModel() { InformationCode = model.OrderDetailModel.ProductCode });
            // path names the XML dictionary used to turn the product's Departcity code into the
            // display value in DepartcityValue.
            XMLTools xml = new XMLTools(path);
            model.ProductModel.DepartcityValue = xml.GetDictionary("Departcity", model.ProductModel.Departcity);
            return model;
        }

        /// <summary>
        /// 订单取消
        /// </summary>
        /// <param name="code"></param>
        public void CancelOrderByCode(string code,long memeberId)
        {
            // The status changes before the order is read back, so vtOrdersModel below reflects
            // the order after cancellation.
            VTOrdersService vtOrdersService = new VTOrdersService();
            //修改订单状态
            vtOrdersService.CancelOrderByCode(code);
            //查询退单的相关订单信息
            VtOrdersModel vtOrdersModel = vtOrdersService.GetOrdersByCode(code);
            VTOrdersDetailService vtOrdersDetailService = new VTOrdersDetailService();
            VtOrdersDetailModel vtOrdersDetailModel = vtOrdersDetailService.GetVtOrdersDetailByOrderCode(code);
            //查询预定余库自曰减机
            int memberNum = (int)vtOrdersDetailModel.Headcount;
            int childrenNum = (int)vtOrdersDetailModel.ChildrenNum;
            //是否有佣金产品
            if (vtOrdersModel.ProductType==ProductType.Trip.ToInt32() || vtOrdersModel.ProductType==ProductType.Cruise.ToInt32())
            { 
                VtCancelOrderModel vtCancelOrderModel = new VtCancelOrderModel();
                vtCancelOrderModel.OrdersCode = code;
                vtCancelOrderModel.OrderDetailCode = vtOrdersDetailModel.OrderDetailCode;
                vtCancelOrderModel.CancelType = VtCancelOrderType.None.ToInt32();
                vtCancelOrderModel.Remark = "网站前台用户取消";
                vtCancelOrderModel.CancelClientMan = memeberId;
                vtCancelOrderModel.CancelDate = DateTime.Now;
                new VTCancelOrder().Insert(vtCancelOrderModel);
            }
            //散拼产品的预定自减机
            HotQuotaService hotQuotaService = new HotQuotaService();
            // The quota is looked up by product code and leave date with 1. Its QuotaCode and
            // Dates drive the release, and the update's return value picks the count used for
            // channels and totals.
            HotQuotaModel hotQuotaInfo = hotQuotaService.GetQuotaInfo(vtOrdersDetailModel.ProductCode, vtOrdersDetailModel.LeaveDate,1);
            int IsOccupiedQuota = hotQuotaService.UpdateCancelProductQuotaDate(hotQuotaInfo.QuotaCode, hotQuotaInfo.Dates, memberNum, childrenNum); 
            // A result of 1 releases the full headcount. Any other result leaves the children out.
            if (IsOccupiedQuota == 1)//占位
            {
                ////渠道预定自减机
                new HotChannelsService().UpdateChannelsQuotaDeleteByDate(vtOrdersDetailModel.ProductCode, memberNum, (int)PlanLayoutType.Dep);
                //产品总预定计数自减机
                new HotTolQuotaService().UpdateTolProductQuotaDeleteByDate(vtOrdersDetailModel.ProductCode, memberNum);

            }
            else
            {
                //渠道预定自减机
                new HotChannelsService().UpdateChannelsQuotaDeleteByDate(vtOrdersDetailModel.ProductCode, memberNum - childrenNum, (int)PlanLayoutType.Dep);
                //产品总预定计数自减机
                new HotTolQuotaService().UpdateTolProductQuotaDeleteByDate(vtOrdersDetailModel.ProductCode, memberNum - childrenNum);

            }
            //退回积分
            VtOrdersDetailModel ordersModelIntetral = vtOrdersDetailService.GetVtOrdersDetailByOrderDetailByOrderDetailType(VtOrdersDetailType.Integral.ToInt32(), code);
            // A zero amount skips the refund. Otherwise the amount is multiplied by -100 and
            // converted to int: 12.5 becomes -1250.
            if (ordersModelIntetral.TotalAccounts!=0)
            {
                VacationMemberService vacationMemberService = new VacationMemberService(); 
                vacationMemberService.UpdateAccountIntegralCancel(memeberId, Convert.ToInt32(ordersModelIntetral.TotalAccounts * -100));
            }
            //消费记录中的数据状态改变
            HisMemberPointsEventService hisMemberPointsEventService = new HisMemberPointsEventService();
            // The search model holds the order code and the member id narrowed to int. The status
            // update below is passed this search model, not the returned record.
            HisMemberPointsEventModel hisMemberPointsEventModel = new HisMemberPointsEventModel();
            hisMemberPointsEventModel.OrdersCode = code;
            hisMemberPointsEventModel.Memberid = (int)memeberId;
            HisMemberPointsEventModel HisMemberPointsEventModels = hisMemberPointsEventService.GetOrderPayInListByCode(hisMemberPointsEventModel);
            // The points event status changes only when a pay-in record exists for this order and
            // member.
            if (HisMemberPointsEventModels != null)
            {
                hisMemberPointsEventService.UpdateMemberPointsEventStatu(hisMemberPointsEventModel);
            }
            //退回旅游卡
            VtOrdersDetailModel ordersModelTravelCard = vtOrdersDetailService.GetVtOrdersDetailByOrderDetailByOrderDetailType(VtOrdersDetailType.TravelCard.ToInt32(), code);
            // A zero amount skips the update. Otherwise the amount is negated, so 200 is passed as
            // -200.
            if (ordersModelTravelCard.TotalAccounts != 0)
            {
                VacationMemberService vacationMemberService = new VacationMemberService();
                vacationMemberService.UpdateAccountTravelCard(memeberId, -ordersModelTravelCard.TotalAccounts);
            }
            //占位
            new VTResourceCheckService().UpdateAmByOrderCode(code);
        }

        /// <summary>
        ///订单支付保存发票和配送数据
        /// </summary>
        /// <param name="model"></param>
        public void AddVtInvoiceDeliery(MemberOrderQModel model)
        {
            //发票
            VtInvoiceModel vtInvoiceModel = new VtInvoiceModel();
            // The model needs OrdersModel and InvoiceDelivery filled. The invoice amount is
            // PayMoney, the sum paid now, not an order total.
            vtInvoiceModel.OrdersCode = model.OrdersModel.OrdersCode;
            vtInvoiceModel.Title = model.InvoiceDelivery.InvoiceHead;
            vtInvoiceModel.Item = model.InvoiceDelivery.InvoiceItem;
            vtInvoiceModel.SumMoney = model.PayMoney;
            new VtInvoiceService().AddInvoice(vtInvoiceModel);
            //配送
            VtDeliveryModel vtDeliveryModel = new VtDeliveryModel()
            {
                OrdersCode = model.OrdersModel.OrdersCode,
                LinkManName = model.InvoiceDelivery.LinkManName,
                LinkManNum = model.InvoiceDelivery.LinkManNum,
                DeliveryAddress = model.InvoiceDelivery.DeliveryAddress,
                DeliveryDemand = model.InvoiceDelivery.DeliveryDemand,
            };
            // The delivery row is saved after the invoice, and both are keyed by the same order
            // code.
            new VtDeliveryService().AddModel(vtDeliveryModel);
        }

        /// <summary>
        /// 修改订单累计支付金额
        /// </summary>
        /// <param name="code">订单编号</param>
        /// <param name="money">已支付金额</param>
        /// <returns></returns>
        public decimal UpdateTotalPaid(string code, decimal money)
        {
            VTOrdersService vtOrdersService = new VTOrdersService();
            // Returns whatever value the orders service gives back for this update.
            return vtOrdersService.UpdateTotalPaid(code, money);
        }

        /// <summary>
        /// 修改订单支付状态
        /// </summary>
        /// <returns></returns>
        public void UpdatePayState(string code, int state)
        {
            VTOrdersService vtOrdersService = new VTOrdersService();
            vtOrdersService.UpdatePayState(code, state);
        }

        /// <summary>
        ///支付之后修改最后一次付款时间
        /// </summary>
        /// <returns></returns>
        public void UpdateLastPayDate(string code)
        {
            VTOrdersService vtOrdersService = new VTOrdersService();
            vtOrdersService.UpdateLastPayDate(code);
        }

        /// <summary>
        /// 修改订单的最终付款日期
        /// </summary>
        /// <param name="code"></param>
        public void UpdateFinalPayTime(string code)
        {
            VTOrdersService vtOrdersService = new VTOrdersService();
            vtOrdersService.UpdateFinalPayTime(code);
        }

        /// <summary>
        /// 团订修改人数，加入到团队订单表，出团表，订单表，修改出团的状态
        /// </summary>
        /// <param name="ordersCode">订单编号</param>
        public void InsertTour(string ordersCode)
        {
            // Only a result of 0 is handled. Any other value leaves the method without writing
            // anything.
            int teamOrders = new TeamOrdersService().IsTeamOrders(ordersCode);
            //非团订
            if (teamOrders == 0)
            {
                //获取团订单信息
                VtOrdersDetailModel vtOrdersDetail = new VTOrdersDetailService().GetVtOrdersDetailByOrderCode(ordersCode);
                //查询产品配额表
                HotQuotaModel hotQuotaModel = new HotQuotaService().GetQuotaInfo(vtOrdersDetail.ProductCode, vtOrdersDetail.LeaveDate, 1);
                //查询订单对应的人
                IList<VtTravellerModel> listVtTravellerModel = new VTTravellerService().GetListByOrderCode(ordersCode);
                //查出团信息
                TeamGroupModel teamGroupModel = new TeamGroupModel();
                teamGroupModel.ProductCode = vtOrdersDetail.ProductCode;
                teamGroupModel.LeaveDate = vtOrdersDetail.LeaveDate;
                // The group found by product and leave date replaces the search model. Its
                // TramState, MinClusteringNum and TramNum are used below.
                teamGroupModel = new TeamGroupService().GetTourInfoByProductCodeAndDate(teamGroupModel);
                //出团人数
                TeamOrdersModel teamOrdersModel = new TeamOrdersModel();
                int tourNum;
                int tourState;
                int tourSum;
                //是否占位
                if (hotQuotaModel.IsOccupiedQuota == (int)PlanLayoutType.Booking)
                {
                    tourNum = (int)vtOrdersDetail.AdultNum + (int)vtOrdersDetail.ChildrenNum;
                }
                else
                {
                    tourNum = (int)vtOrdersDetail.AdultNum;
                }
                // A group with no state is treated as state 0.
                tourState = teamGroupModel.TramState == null ? 0 : (int)teamGroupModel.TramState;
                // The existing total is read before this order's team record is added, so the new
                // travellers are not counted twice.
                tourSum = new TeamOrdersService().GetTeamOrdersNumByTeamNum(vtOrdersDetail.TeamCode);
                //修改出团的总数和出团状态
                TeamGroupModel teamGroupModelUpdate = new TeamGroupService().GetTourInfoByTreamNum(vtOrdersDetail.TeamCode);
                // The group found by team code receives the new total. The threshold check below
                // still reads the group found by product and date.
                teamGroupModelUpdate.Number = tourSum + tourNum;
                // This step can only promote the state. With 8 already booked, 3 new and a minimum
                // of 10, the sum of 11 sets TourSucceed. A group already at TourSucceed keeps it.
                if (tourState != (int)TramState.TourSucceed)
                {
                    if ((tourNum + tourSum) >= teamGroupModel.MinClusteringNum)
                    {
                        teamGroupModelUpdate.TramState = (int)TramState.TourSucceed;
                    }
                }
                //出团
                teamOrdersModel.TeamOrdersCode = DBTools.GetSeqNo(((int)CodeType.TeamOrdersNumber).ToString());
                teamOrdersModel.TeamNum = teamGroupModel.TramNum;
                teamOrdersModel.ProductCode = vtOrdersDetail.ProductCode;
                teamOrdersModel.OrdersCode = ordersCode;
                teamOrdersModel.OrderSource = (int)OrderSource.ForeDesk;
                teamOrdersModel.Number = tourNum;
                teamOrdersModel.IsClusteringInform = (int)ClusteringInform.Not;
                teamOrdersModel.IsOutTeamInform = (int)OutTeamInform.Not;
                teamOrdersModel.TicketPrintState = (int)TicketPrintState.Not;
                new TeamOrdersService().AddTeamOrders(teamOrdersModel);
                //修改团订单状态
                int i = new TeamGroupService().UpdateTeamGroup((int)teamGroupModelUpdate.Number, teamGroupModelUpdate.TramState ?? 0, teamGroupModelUpdate.TramNum);
                int ordersTeam = new VTOrdersService().UpdateOrdersIsTeam(ordersCode, i);
            }
        }
    }
}
