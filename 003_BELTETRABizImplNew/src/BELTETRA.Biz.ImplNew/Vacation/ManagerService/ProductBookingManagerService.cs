/*
 * Creates vacation product bookings for four channels: member, customer-assisted, shop and
 * big-customer. Each booking loads the product, its channel quota for the departure date and its
 * team, prices the order, reduces quota, and writes the order header and its child rows. Each
 * entry method runs the same helpers in a fixed order and differs mainly in channel type, price
 * source and order source number. The instance lists WResourcesModels, WOrdersDetailModels and
 * WTravellerModels carry rows between helpers. So resources must be loaded, and detail and
 * traveller rows written, before the insurance, visa and resource-check writers run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Common;
using BELTETRA.Biz.Member;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.Biz.Vacation.OrderManager;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Message;
using BELTETRA.Model.Member;
using BELTETRA.Model.System;
using BELTETRA.NewModels.Model.MemTravelCard;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Persistence;
using BELTETRA.Biz.Vacation.GroupManager;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    /// <summary>
    /// 产品预定业务管理
    /// </summary>
    public class ProductBookingManagerService : BaseService<VT_Orders>
    {
        /// <summary>
        /// 订单详细业务逻辑
        /// </summary>
        public List<VtOrdersDetailModel> WOrdersDetailModels = new List<VtOrdersDetailModel>();
        /// <summary>
        /// 出行人表
        /// </summary>
        public List<VtTravellerModel> WTravellerModels = new List<VtTravellerModel>();
        /// <summary>
        /// 产品表
        /// </summary>
        public List<HotResourcesModel> WResourcesModels = new List<HotResourcesModel>();
        /// <summary>
        /// 产品预定出来方法，来自会员
        /// </summary>
        /// <param name="qModel"></param>
        public void AddMemberOrder(OrderBookingQModel qModel,string path,out string orderCode)
        {
            //产品总订单表
            var vtOrdersModel = new VtOrdersModel();
            //订单详细表
            var listVtOrdersDetailModel = new List<VtOrdersDetailModel>();
            //出行人表
           var listVtTraveller=new List<VtTravellerModel>();
            //产品的所有资源表
            //获取产品信息，配额
            
            
           var informationModel=new HotInformationModel();
           // Channel type 1 is used here and in the big-customer path, and 2 in the customer and
           // shop paths. The same number is passed to UpdateProductQuotaByDate below as its
           // channel type. The returned model replaces the empty one created on the line above.
           informationModel =
                GetInformationByBooking(qModel.line_id,
                                        1,
                                        qModel.out_date);
            //获取产品类型
            qModel.ProductType = informationModel.Type;
            //取团信息
            qModel.Tram =
                GetTeamProductTeamByDate(informationModel.InformationCode,
                                         qModel.out_date);
            //获得资源model
            GetResurancesModels(informationModel, qModel);
            //判断库存是否充足，否-》减库存
            decimal adultCostPrice = informationModel.HotQuotaModel.AdultCostPrice;
            ("成人成本价:    " + adultCostPrice).writePriceLog();
            // In this method the cost prices are only written to the price log. Every total below
            // is built from the sell prices read from the same quota row.
            decimal chileCostPrice = informationModel.HotQuotaModel.ChildCostPrice;
            ("小孩成本价:    " + chileCostPrice).writePriceLog();
            decimal adultSellPrice = informationModel.HotQuotaModel.AdultSellPrice;
            ("成人销售价:    " + adultSellPrice).writePriceLog();
            decimal Chil_SellPrice = informationModel.HotQuotaModel.ChileSellPrice;
            ("小孩销售价:    " + Chil_SellPrice).writePriceLog();

            //成人
            int adultNum = qModel.user_num;
            // The counts are copied onto qModel because later helpers such as AddVtOrdersDetail,
            // AddVtTravellerInsurance, IsTeam and AddVtResourceCheck read AdultNum and ChildNum
            // from it rather than user_num and children_num.
            qModel.AdultNum = adultNum;
            ("成人人数:    " + adultNum).writePriceLog();
            //小孩
            int chil_Num = qModel.children_num;
            qModel.ChildNum = chil_Num;
            ("小孩人数:    " + chil_Num).writePriceLog();
            //老人
            int old_Num = qModel.old_num;
            // OldNum is set only here and in the big-customer path. It feeds the resource-check
            // counts but not the price, and the main detail row always records OldNum as 0.
            qModel.OldNum = old_Num;
            //单房差
            var allsingleRoomPrice = new decimal();
            // visitor_info holds one traveller per ';'-separated entry, with ','-separated fields;
            // index 6 is the single-room flag and AddVtTraveller reads the others. A trailing ';'
            // yields an empty last entry, which the loop skips. The log prints Length - 1, which
            // counts entries under that trailing-separator layout, not flagged travellers.
            string visitors = qModel.visitor_info;
            string[] VisitorList = visitors.Split(';');
            ("单房差人数:    " + (VisitorList.Length - 1)).writePriceLog();
            foreach (var visitor in VisitorList)
            {
                if (!string.IsNullOrEmpty(visitor))
                {
                    string[] visitorInfoArr = visitor.Split(',');
                    // Each traveller flagged "1" adds one SingleRoom charge, so SingleRoom 300
                    // with two flagged travellers gives 600. An entry with fewer than seven fields
                    // throws IndexOutOfRangeException here.
                    if (visitorInfoArr[6] == "1") //单房差
                    {
                        allsingleRoomPrice += informationModel.HotQuotaModel.SingleRoom;
                    }
                }

            }
            ("单房差总价:    " + allsingleRoomPrice).writePriceLog();
            //保险
            var InsurancePrice = new decimal();
            //保险信息不为空
            if (qModel.insurance != null)
            {
                // Insurance items are '|'-separated and their fields '^'-separated. Field 2 is the
                // subjoin product code whose SubjoinProductPrice is the unit price, and field 3 is
                // a count. For an item with count 2 and price 50, InsuraPrice is 100. With 2
                // adults and 1 child that adds 300 for ProductType 1 or 2, and 200 otherwise,
                // where only adults are charged.
                string[] insuranceInfoArr = qModel.insurance.Split('|');
                ("保险种类:    " + (insuranceInfoArr.Length - 1)).writePriceLog();
                foreach (var insurance in insuranceInfoArr)
                {
                    if (!insurance.IsNullOrEmpty())
                    {

                        var ssjoinProduces = new HotSubjoinProductService();
                        var insuraSinglePrice =
                            ssjoinProduces.GetHotSubjoinProductModel(insurance.Split('^')[2])
                                          .SubjoinProductPrice;
                        // ToInt parses the count in field 3. The same code and count are parsed
                        // again by AddVtOrdersDetailInsurance, AddVtTravellerInsurance and
                        // AddVtResourceCheck, so the item layout must stay the same for all of
                        // them.
                        var InsuraPrice = insurance.Split('^')[3].ToInt()*insuraSinglePrice;
                        //暂时给成人
                        if (informationModel.ProductType == 1 || informationModel.ProductType == 2)
                        {
                            //报名表给成人钱
                            InsurancePrice += (InsuraPrice) * (adultNum + chil_Num);
                        }
                        else
                        {
                             InsurancePrice += (InsuraPrice) * adultNum;
                        }

                        ("保险:    " + InsuraPrice*(adultNum + chil_Num)).writePriceLog();
                    }

                }

            }
            ("保险总价:    " + InsurancePrice).writePriceLog();
            // IsSpecials 1 turns on a per-head discount of SpecialsPrice, applied to adults and
            // children in the totals below.
            int IsSpecials = informationModel.HotQuotaModel.IsSpecials;
            ("是否特价:    " + (IsSpecials == 1 ? "特价" : "不特价")).writePriceLog();
            decimal specialPrice = informationModel.HotQuotaModel.SpecialsPrice;

            ("特价单价格:    " + specialPrice).writePriceLog();

            // The product's PaymentType is read, but in this path it is always replaced by
            // qModel.IsSum; the other three paths replace it only when qModel.PayType is 1.
            // AddVtOrders receives the result as IsSum, where 2 makes the deposit the FrontMoney
            // and selects the deposit rule for PayState.
            int paytype = informationModel.PaymentType;
            //出团通知书>会员预定全额
            paytype = qModel.IsSum;
            ("支付类型:    " + (paytype == 1 ? "全额" : "订金")).writePriceLog();

            // A null Deposit counts as 0. The deposit is charged per head over adults and
            // children, so 500 with 2 adults and 1 child gives 1500; older travellers are not
            // counted.
            decimal depositPrice = informationModel.Deposit == null ? 0 : informationModel.Deposit.Value;
            var allDepAndtotalPaid = depositPrice*(adultNum+chil_Num);//会员预定订金和支付金额
            //订金金额
            ("订金金额:    " + allDepAndtotalPaid).writePriceLog();
            //订单详细 主
            var totalAccount = adultSellPrice*adultNum + Chil_SellPrice*chil_Num;
            // The three running totals start from the same sell-price base. singleOLdAccount only
            // takes the special discount and becomes the main detail row's amount. totalAccount
            // also gains single room and insurance, loses the points value and becomes the order
            // total. specialAccount gains single room and insurance but not the points deduction.
            var specialAccount = adultSellPrice * adultNum + Chil_SellPrice * chil_Num;
            //订单详细价格
           var singleOLdAccount = adultSellPrice * adultNum + Chil_SellPrice*chil_Num;
            //本次总价格
            ("订单详细 主:    " + singleOLdAccount).writePriceLog();
            // Worked example: adult sell 2000, child sell 1000, 2 adults and 1 child give a base
            // of 5000. With SpecialsPrice 200 each total drops by 200 × 3 = 600, to 4400.
            if (IsSpecials == 1)
            {
                totalAccount -= specialPrice*(adultNum + chil_Num);
                specialAccount -= specialPrice * (adultNum + chil_Num);
                singleOLdAccount -= specialPrice * (adultNum + chil_Num);
                ("特价总价格:    " + specialPrice * (adultNum + chil_Num)).writePriceLog();
            }
            //单房差加入
            totalAccount += allsingleRoomPrice;
            // Single room and insurance go into the order total but not into singleOLdAccount,
            // because AddVtOrdersDetailSingleRoom and AddVtOrdersDetailInsurance write them as
            // their own detail rows.
            totalAccount += InsurancePrice;
            specialAccount += allsingleRoomPrice;
            specialAccount += InsurancePrice;
            //会员积分扣钱
            var memberPointsAccounts = Math.Round(Convert.ToDecimal(qModel.UseMemberPoints) / new decimal(100),2);
            totalAccount -= memberPointsAccounts;
            //本次订单总支付金额
            qModel.TotalAccounts = totalAccount;
            ("总订单金额:    " + totalAccount).writePriceLog();
            // AllsingleRoom is what AddVtOrdersDetailSingleRoom and AddVtResourceCheck test before
            // writing single-room rows, so it must be set before they run.
            qModel.AllsingleRoom = allsingleRoomPrice;
            qModel.DistributorsPayType = 0;
            //更新订单量
            new ProductBaseInfoService().UpdateProductOrderNum(informationModel.InformationCode);
            //减去
            UpdateProductQuotaByDate(informationModel.HotQuotaModel,
                                     adultNum,
                                     chil_Num,
                                     informationModel,
                                     1);
            //增加总订单表
            string ordercode = AddVtOrders(qModel, paytype, allDepAndtotalPaid, 2, informationModel);
            // Every later writer keys its rows on this code, and quota and order count were
            // already updated before the header was inserted. The member and big-customer paths do
            // not call IsTeam, so they write no team order row and do not update the team count.
            orderCode = ordercode;
            //订单历史表
            AddVTOrdersRecord(ordercode, 2);
            //增加订单详细主表
            AddVtOrdersDetail(qModel, informationModel, ordercode, singleOLdAccount, 2);
            //增加出行人主表
            AddVtTraveller(qModel, ordercode, path, 2);
            //增加单房差订单详细表
            AddVtOrdersDetailSingleRoom(qModel, informationModel, ordercode);
            //增加保险
            AddVtOrdersDetailInsurance(qModel, informationModel, ordercode);
            //增加出行人保险表
            AddVtTravellerInsurance(qModel, ordercode, informationModel);
            //出行人签证状态表增加
            AddTravellerVisa(informationModel, ordercode);
            //增加资源表，团购表，团队
            AddVtResourceCheck(qModel, informationModel, ordercode, 2);
            //----------增加配送信息表-----------------------
            AddVtDelivery(qModel, ordercode);
            //----------增加发票表--------------------------
            AddVtInvoice(qModel, ordercode);
            // Writes the type-15 detail row for travel-card money when UseTravelCardBance is
            // positive. It must come before the travel-card block below, which looks that row up
            // in WOrdersDetailModels and dereferences it.
            AddVtTravelDetailCard(qModel, informationModel, ordercode);
            //判断是否是员工
            if (qModel.MemberModel.LevelId != 30)
            {
                //增加积分
                AddVtOrdersMemberPoints(qModel, totalAccount, informationModel, ordercode);
                //增加订单详细主表
                var head = informationModel.Type.ToString() + informationModel.ProductType.ToString();
                // head joins Type and ProductType as text, so Type 1 and ProductType 3 give "13",
                // the same prefix the other detail writers pass to DBTools.GetSeqNo("09", ...).
                // AddVtOrdersMemberPoints, called just above, received the total after the points
                // deduction.
                AddVTOrdersDetailIntegral(qModel, ordercode, memberPointsAccounts, head);
                //更新个人积分表
                new VacationMemberService().UpdateAccountIntegral(qModel.MemberModel.AccountId,
                                                                  qModel.UseMemberPoints);
            }
            // A null UseTravelCardBance already makes the > comparison false, so the first test
            // alone excludes null. Inside, the card balance is reduced, a negative expense history
            // row is written, and a proceeds row is tied to the type-15 detail row written by
            // AddVtTravelDetailCard.
            if (qModel.UseTravelCardBance > new decimal(0) &&
                qModel.UseTravelCardBance != null)
            { 
                //更新旅游卡表（扣钱）
                new  VacationMemberService().UpdateAccountTravelCardBalance(qModel.MemberModel.AccountId, Convert.ToDecimal(qModel.UseTravelCardBance));
                //增加旅游卡记录支出表
                AddTravelCardExpendHistory(qModel, ordercode);
                //增加收支记录表
                AddProceedsRefund(Convert.ToDecimal(qModel.UseTravelCardBance), ordercode,WOrdersDetailModels.Where(a => a.OrderDetailType == 15).FirstOrDefault().OrderDetailCode, qModel);
            }
            //预支订单入库
            new VTAdvanceOrderService().AddAdvanceOrdder(informationModel.InformationCode, informationModel.InformationName, qModel.MemberModel.MemberId, qModel.MemberModel.CnName, qModel.MemberModel.LoginName, qModel.MemberModel.Sex, ordercode, informationModel.HotQuotaModel.Dates);
        }
        /// <summary>
        /// 帮助会员下单
        /// </summary>
        /// <param name="qModel"></param>
        public void AddCustomerOrder(OrderBookingQModel qModel, string path, out string orderCode)
        {
            //产品总订单表
            var vtOrdersModel = new VtOrdersModel();
            //订单详细表
            var listVtOrdersDetailModel = new List<VtOrdersDetailModel>();
            //出行人表
            var listVtTraveller = new List<VtTravellerModel>();
            //产品的所有资源表
           var informationModel = new HotInformationModel();
            //获取产品信息，配额
            informationModel =
                GetInformationByBooking(qModel.line_id,
                                        2,
                                        qModel.out_date);

            //获取产品类型
            qModel.ProductType = informationModel.Type;
            //取团信息
            qModel.Tram =
                GetTeamProductTeamByDate(informationModel.InformationCode,
                                         qModel.out_date);
            //获得资源model
            GetResurancesModels(informationModel, qModel);

            
            //判断库存是否充足，否-》减库存
            decimal adultCostPrice = informationModel.HotQuotaModel.AdultCostPrice;
            ("成人成本价:    " + adultCostPrice).writePriceLog();
            // Prices come from the quota row of channel type 2 loaded above. Unlike the member
            // path, this method sets no OldNum, applies no member points or travel card, and calls
            // IsTeam. Cost prices again only reach the log.
            decimal chileCostPrice = informationModel.HotQuotaModel.ChildCostPrice;
            ("小孩成本价:    " + chileCostPrice).writePriceLog();
            decimal adultSellPrice = informationModel.HotQuotaModel.AdultSellPrice;
            ("成人销售价:    " + adultSellPrice).writePriceLog();
            decimal Chil_SellPrice = informationModel.HotQuotaModel.ChileSellPrice;
            ("小孩销售价:    " + Chil_SellPrice).writePriceLog();

            //成人
            int adultNum = qModel.user_num;
            qModel.AdultNum = adultNum;
            ("成人人数:    " + adultNum).writePriceLog();
            //小孩
            int chil_Num = qModel.children_num;
            qModel.ChildNum = chil_Num;
            ("小孩人数:    " + chil_Num).writePriceLog();
            //单房差
            var allsingleRoomPrice = new decimal();
            // Single-room pricing matches AddMemberOrder: one SingleRoom charge per visitor entry
            // whose field 6 is "1".
            string visitors = qModel.visitor_info;
            string[] VisitorList = visitors.Split(';');
            ("单房差人数:    " + (VisitorList.Length - 1)).writePriceLog();
            foreach (var visitor in VisitorList)
            {
                if (!string.IsNullOrEmpty(visitor))
                {
                    string[] visitorInfoArr = visitor.Split(',');
                    if (visitorInfoArr[6] == "1") //单房差
                    {
                        allsingleRoomPrice += informationModel.HotQuotaModel.SingleRoom;
                    }
                }

            }
            ("单房差总价:    " + allsingleRoomPrice).writePriceLog();
            //保险
            var InsurancePrice = new decimal();
            //保险信息不为空
            if (qModel.insurance != null)
            {
                // Insurance pricing repeats the member path. The unit price of the product in
                // field 2 is multiplied by the count in field 3, then charged per adult and child
                // for ProductType 1 or 2 and per adult otherwise.
                string[] insuranceInfoArr = qModel.insurance.Split('|');
                ("保险种类:    " + (insuranceInfoArr.Length - 1)).writePriceLog();
                foreach (var insurance in insuranceInfoArr)
                {
                    if (!insurance.IsNullOrEmpty())
                    {

                        var ssjoinProduces = new HotSubjoinProductService();
                        var insuraSinglePrice =
                            ssjoinProduces.GetHotSubjoinProductModel(insurance.Split('^')[2])
                                          .SubjoinProductPrice;
                        var InsuraPrice = insurance.Split('^')[3].ToInt()*insuraSinglePrice;
                        //暂时给成人
                        if (informationModel.ProductType == 1 || informationModel.ProductType == 2)
                        {
                            //报名表给成人钱
                            InsurancePrice += (InsuraPrice) * (adultNum+chil_Num);
                        }
                        else
                        {
                             InsurancePrice += (InsuraPrice) * adultNum;
                        }

                        ("保险:    " + InsuraPrice * (adultNum + chil_Num)).writePriceLog();
                    }

                }

            }
            ("保险总价:    " + InsurancePrice).writePriceLog();
            int IsSpecials = informationModel.HotQuotaModel.IsSpecials;

            ("是否特价:    " + (IsSpecials == 1 ? "特价" : "不特价")).writePriceLog();
            decimal specialPrice = informationModel.HotQuotaModel.SpecialsPrice;

            ("特价单价格:    " + specialPrice).writePriceLog();


            // PaymentType is kept unless qModel.PayType is 1, in which case IsSum from the request
            // decides. For example, PaymentType 2 with PayType 3 stays 2, so AddVtOrders stores
            // the deposit as FrontMoney.
            int paytype = informationModel.PaymentType;
            if (qModel.PayType == 1)
            {
                paytype = qModel.IsSum;
            }

            ("支付类型:    " + (paytype == 1 ? "全额" : "订金")).writePriceLog();

            decimal depositPrice = informationModel.Deposit == null ? 0 : informationModel.Deposit.Value;
            // Deposit is per head over adults and children, with a null Deposit read as 0, exactly
            // as in the member path.
            var allDepAndtotalPaid = depositPrice * (adultNum + chil_Num);//会员预定订金和支付金额
            //订金金额
            ("订金金额:    " + allDepAndtotalPaid).writePriceLog();
            //订单详细 主
            var totalAccount = adultSellPrice * adultNum + Chil_SellPrice * chil_Num;
            // singleAccount, the main detail amount, takes only the special discount. totalAccount
            // also adds single room and insurance, and with no points deduction in this path it
            // equals singleAccount plus those two.
            var singleAccount = adultSellPrice * adultNum + Chil_SellPrice*chil_Num;
            ("订单详细 主:    " + singleAccount).writePriceLog();
            if (IsSpecials == 1)
            {
                totalAccount -= specialPrice * (adultNum + chil_Num);
                singleAccount -= specialPrice * (adultNum + chil_Num);
                ("特价总价格:    " + specialPrice * (adultNum + chil_Num)).writePriceLog();
            }
            //明细价格计算过，不加单房差跟保险
            //单房差加入
            totalAccount += allsingleRoomPrice;
            totalAccount += InsurancePrice;
            //本次订单总支付金额
            qModel.TotalAccounts = totalAccount;
            ("总订单金额:    " + totalAccount).writePriceLog();
            qModel.AllsingleRoom = allsingleRoomPrice;
            qModel.DistributorsPayType = 0;
            //更新订单量
            new ProductBaseInfoService().UpdateProductOrderNum(informationModel.InformationCode);
            //减去
            UpdateProductQuotaByDate(informationModel.HotQuotaModel,
                                     adultNum,
                                     chil_Num,
                                     informationModel,
                                     2);

            // Order source 3 makes AddVtOrders fill the distributor fields, including
            // DistributorEmployee, from qModel.DistributorsModel, which must therefore be set. It
            // also sets the final pay time one year ahead.
            string ordercode = AddVtOrders(qModel, paytype, allDepAndtotalPaid, 3, informationModel);
            orderCode = ordercode;
            //订单历史表
            AddVTOrdersRecord(ordercode, 3);
            // IsTeam runs after the header exists because it stores the order code on the team
            // order row. It needs qModel.Tram from GetTeamProductTeamByDate to be non-null, and
            // its update result is kept in qModel.IsTeam.
            qModel.IsTeam = IsTeam(qModel, informationModel, ordercode,3);
            //增加订单详细主表
            AddVtOrdersDetail(qModel, informationModel, ordercode, singleAccount, 3);
            //增加出行人主表
            AddVtTraveller(qModel, ordercode, path, 3);
            //增加单房差订单详细表
            AddVtOrdersDetailSingleRoom(qModel, informationModel, ordercode);
            //增加保险
            AddVtOrdersDetailInsurance(qModel, informationModel, ordercode);
            //增加出行人保险表
            AddVtTravellerInsurance(qModel, ordercode, informationModel);
            //出行人签证状态表增加
            AddTravellerVisa(informationModel, ordercode);
            //增加资源表，团购表，团队
            AddVtResourceCheck(qModel, informationModel, ordercode, 3);
            //----------增加配送信息表-----------------------
            AddVtDelivery(qModel, ordercode);
            //----------增加发票表--------------------------
            AddVtInvoice(qModel, ordercode);
            //预支订单入库
            string[] vistorInfo = qModel.tourist_info.Split(',');
            // With no member, the advance order gets -100 as member id, the contact name and
            // mobile from tourist_info fields 0 and 2, and "M" as sex.
            new VTAdvanceOrderService().AddAdvanceOrdder(informationModel.InformationCode, informationModel.InformationName, -100, vistorInfo[0], vistorInfo[2], "M", ordercode, informationModel.HotQuotaModel.Dates);
        }
        /// <summary>
        /// 门店预定
        /// </summary>
        /// <param name="qModel"></param>
        public void AddShopOrder(OrderBookingQModel qModel, string path, out string orderCode)
        {
            //产品总订单表
            var vtOrdersModel = new VtOrdersModel();
            //订单详细表
            var listVtOrdersDetailModel = new List<VtOrdersDetailModel>();
            //出行人表
            var listVtTraveller = new List<VtTravellerModel>();
            //产品的所有资源表
            //保险,团购，附加产品 
            var informationModel = new HotInformationModel();
            //获取产品信息，配额
            informationModel =
                GetInformationByBooking(qModel.line_id,
                                        2,
                                        qModel.out_date);

            //获取产品类型
            qModel.ProductType = informationModel.Type;
            //取团信息
            qModel.Tram =
                GetTeamProductTeamByDate(informationModel.InformationCode,
                                         qModel.out_date);
            //获得资源model
            GetResurancesModels(informationModel, qModel);


            //判断库存是否充足，否-》减库存
            decimal adultCostPrice = informationModel.HotQuotaModel.AdultCostPrice;
            ("成人成本价:    " + adultCostPrice).writePriceLog();
            // Shop orders price ProductType 1 or 2 from these cost prices and ProductType 3 or 4
            // from the sell prices; see the branch below.
            decimal chileCostPrice = informationModel.HotQuotaModel.ChildCostPrice;
            ("小孩成本价:    " + chileCostPrice).writePriceLog();
            decimal adultSellPrice = informationModel.HotQuotaModel.AdultSellPrice;
            ("成人销售价:    " + adultSellPrice).writePriceLog();
            decimal Chil_SellPrice = informationModel.HotQuotaModel.ChileSellPrice;
            ("小孩销售价:    " + Chil_SellPrice).writePriceLog();

            //成人
            int adultNum = qModel.user_num;
            qModel.AdultNum = adultNum;
            ("成人人数:    " + adultNum).writePriceLog();
            //小孩
            int chil_Num = qModel.children_num;
            qModel.ChildNum = chil_Num;
            ("小孩人数:    " + chil_Num).writePriceLog();
            //单房差
            var allsingleRoomPrice = new decimal();
            string visitors = qModel.visitor_info;
            string[] VisitorList = visitors.Split(';');
            ("单房差人数:    " + (VisitorList.Length - 1)).writePriceLog();
            foreach (var visitor in VisitorList)
            {
                if (!string.IsNullOrEmpty(visitor))
                {
                    string[] visitorInfoArr = visitor.Split(',');
                    if (visitorInfoArr[6] == "1") //单房差
                    {
                        allsingleRoomPrice += informationModel.HotQuotaModel.SingleRoom;
                    }
                }

            }
            ("单房差总价:    " + allsingleRoomPrice).writePriceLog();
            //保险
            var InsurancePrice = new decimal();
            //保险信息不为空
            if (qModel.insurance != null)
            {
                string[] insuranceInfoArr = qModel.insurance.Split('|');
                ("保险种类:    " + (insuranceInfoArr.Length - 1)).writePriceLog();
                foreach (var insurance in insuranceInfoArr)
                {
                    if (!insurance.IsNullOrEmpty())
                    {

                        var ssjoinProduces = new HotSubjoinProductService();
                        var insuraSinglePrice =
                            ssjoinProduces.GetHotSubjoinProductModel(insurance.Split('^')[2])
                                          .SubjoinProductPrice;
                        var InsuraPrice = insurance.Split('^')[3].ToInt() * insuraSinglePrice;
                        //暂时给成人
                        if (informationModel.ProductType == 1 || informationModel.ProductType == 2)
                        {
                            //报名表给成人钱
                            InsurancePrice += (InsuraPrice) * (adultNum + chil_Num);
                        }
                        else
                        {
                            InsurancePrice += (InsuraPrice) * adultNum;
                        }

                        ("保险:    " + InsuraPrice * (adultNum + chil_Num)).writePriceLog();
                    }

                }

            }
            ("保险总价:    " + InsurancePrice).writePriceLog();
            int IsSpecials = informationModel.HotQuotaModel.IsSpecials;

            ("是否特价:    " + (IsSpecials == 1 ? "特价" : "不特价")).writePriceLog();
            decimal specialPrice = informationModel.HotQuotaModel.SpecialsPrice;

            ("特价单价格:    " + specialPrice).writePriceLog();


            // Same rule as the customer path: the product's PaymentType stands unless PayType is
            // 1, when the request's IsSum replaces it.
            int paytype = informationModel.PaymentType;
            if (qModel.PayType == 1)
            {
                paytype = qModel.IsSum;
            }

            ("支付类型:    " + (paytype == 1 ? "全额" : "订金")).writePriceLog();

            decimal depositPrice = informationModel.Deposit == null ? 0 : informationModel.Deposit.Value;
            var allDepAndtotalPaid = depositPrice * (adultNum + chil_Num);//会员预定订金和支付金额
            //订金金额
            ("订金金额:    " + allDepAndtotalPaid).writePriceLog();
            //订单详细 主
            var totalAccount = 0.0M;
            var singleAccount = 0.0M;
            // The base depends on ProductType. Types 3 or 4 use sell prices and 1 or 2 use cost
            // prices; any other type leaves both at 0, so the order carries only single room and
            // insurance. With adult cost 1500, child cost 800, 2 adults and 1 child, a type-1 base
            // is 3800.
            if (informationModel.ProductType == 3 || informationModel.ProductType == 4)
            {
                totalAccount = adultSellPrice * adultNum + Chil_SellPrice * chil_Num;
                singleAccount = adultSellPrice * adultNum + Chil_SellPrice * chil_Num;
            }
            else if (informationModel.ProductType == 1 || informationModel.ProductType == 2)
            {
                totalAccount = adultCostPrice * adultNum + chileCostPrice * chil_Num;
                singleAccount = adultCostPrice * adultNum + chileCostPrice * chil_Num;
            }
            ("订单详细 主:    " + singleAccount).writePriceLog();
            // The special discount applies only to ProductType 3 or 4. Cost-priced types 1 and 2
            // never get it, even when IsSpecials is 1.
            if (IsSpecials == 1)
            {
                if (informationModel.ProductType == 3 || informationModel.ProductType == 4)
                {
                    totalAccount -= specialPrice * (adultNum + chil_Num);
                    singleAccount -= specialPrice * (adultNum + chil_Num);
                    ("特价总价格:    " + specialPrice * (adultNum + chil_Num)).writePriceLog();
                }
            }
            //明细价格计算过，不加单房差跟保险
            //单房差加入
            totalAccount += allsingleRoomPrice;
            totalAccount += InsurancePrice;
            //本次订单总支付金额
            qModel.TotalAccounts = totalAccount;
            ("总订单金额:    " + totalAccount).writePriceLog();
            qModel.AllsingleRoom = allsingleRoomPrice;
            qModel.DistributorsPayType = 0;
            //更新订单量
            new ProductBaseInfoService().UpdateProductOrderNum(informationModel.InformationCode);
            //减去
            UpdateProductQuotaByDate(informationModel.HotQuotaModel,
                                     adultNum,
                                     chil_Num,
                                     informationModel,
                                     2);

            // Order source 4 makes AddVtOrders copy distributor fields without DistributorEmployee
            // and set a one-year final pay time.
            string ordercode = AddVtOrders(qModel, paytype, allDepAndtotalPaid, 4, informationModel);
            orderCode = ordercode;
            // AddVTShopPrice receives specialPrice times headcount whether or not IsSpecials is 1,
            // and it reads prices from PriceInfo rather than the quota row. Its stored total can
            // therefore differ from qModel.TotalAccounts.
            AddVTShopPrice(qModel, ordercode, (specialPrice * (adultNum + chil_Num)), InsurancePrice, allsingleRoomPrice);
            //订单历史表
            AddVTOrdersRecord(ordercode, 4);
            // Same team update as the customer path, with order source 4 stored on the team order
            // row.
            qModel.IsTeam = IsTeam(qModel, informationModel, ordercode,4);
            //增加订单详细主表
            AddVtOrdersDetail(qModel, informationModel, ordercode, singleAccount, 4);
            //增加出行人主表
            AddVtTraveller(qModel, ordercode, path, 4);
            //增加单房差订单详细表
            AddVtOrdersDetailSingleRoom(qModel, informationModel, ordercode);
            //增加保险
            AddVtOrdersDetailInsurance(qModel, informationModel, ordercode);
            //增加出行人保险表
            AddVtTravellerInsurance(qModel, ordercode, informationModel);
            //出行人签证状态表增加
            AddTravellerVisa(informationModel, ordercode);
            //增加资源表，团购表，团队
            AddVtResourceCheck(qModel, informationModel, ordercode, 4);
            //增加配送信息表
            AddVtDelivery(qModel, ordercode);
            //增加发票表
            AddVtInvoice(qModel, ordercode);
            //预支订单入库
            string[] vistorInfo = qModel.tourist_info.Split(',');
            // The advance order again uses -100 and the tourist_info contact, since shop orders
            // carry no member.
            new VTAdvanceOrderService().AddAdvanceOrdder(informationModel.InformationCode, informationModel.InformationName, -100, vistorInfo[0], vistorInfo[2], "M", ordercode, informationModel.HotQuotaModel.Dates);
        }

        /// <summary>
        /// 大客户下单
        /// </summary>
        /// <param name="qModel"></param>
        public void AddBigCustomerOrder(OrderBookingQModel qModel, string path, out string orderCode)
        {
            //产品总订单表
            var vtOrdersModel = new VtOrdersModel();
            //订单详细表
            var listVtOrdersDetailModel = new List<VtOrdersDetailModel>();
            //出行人表
            var listVtTraveller = new List<VtTravellerModel>();
            //产品的所有资源表
            var informationModel = new HotInformationModel();
            //获取产品信息，配额
            informationModel =
                GetInformationByBooking(qModel.line_id,
                                        1,
                                        qModel.out_date);
            //获取产品类型
            qModel.ProductType = informationModel.Type;
            //取团信息
            qModel.Tram =
                GetTeamProductTeamByDate(informationModel.InformationCode,
                                         qModel.out_date);
            //获得资源model
            GetResurancesModels(informationModel, qModel);
            //判断库存是否充足，否-》减库存
            decimal adultCostPrice = informationModel.HotQuotaModel.AdultCostPrice;
            ("成人成本价:    " + adultCostPrice).writePriceLog();
            // Quota prices are logged, but this order's sell side comes from PriceInfo below. Cost
            // prices still reach the main detail row through AddVtOrdersDetail.
            decimal chileCostPrice = informationModel.HotQuotaModel.ChildCostPrice;
            ("小孩成本价:    " + chileCostPrice).writePriceLog();
            decimal adultSellPrice = informationModel.HotQuotaModel.AdultSellPrice;
            ("成人销售价:    " + adultSellPrice).writePriceLog();
            decimal Chil_SellPrice = informationModel.HotQuotaModel.ChileSellPrice;
            ("小孩销售价:    " + Chil_SellPrice).writePriceLog();

            //成人
            int adultNum = qModel.user_num;
            qModel.AdultNum = adultNum;
            ("成人人数:    " + adultNum).writePriceLog();
            //小孩
            int chil_Num = qModel.children_num;
            qModel.ChildNum = chil_Num;
            ("小孩人数:    " + chil_Num).writePriceLog();
            //老人
            int old_Num = qModel.old_num;
            // Only this path and the member path set OldNum, so their resource-check rows count
            // older travellers.
            qModel.OldNum = old_Num;
            //单房差
            var allsingleRoomPrice = new decimal();
            string visitors = qModel.visitor_info;
            string[] VisitorList = visitors.Split(';');
            ("单房差人数:    " + (VisitorList.Length - 1)).writePriceLog();
            foreach (var visitor in VisitorList)
            {
                if (!string.IsNullOrEmpty(visitor))
                {
                    string[] visitorInfoArr = visitor.Split(',');
                    if (visitorInfoArr[6] == "1") //单房差
                    {
                        allsingleRoomPrice += informationModel.HotQuotaModel.SingleRoom;
                    }
                }

            }
            ("单房差总价:    " + allsingleRoomPrice).writePriceLog();
            //保险
            var InsurancePrice = new decimal();
            //保险信息不为空
            if (qModel.insurance != null)
            {
                string[] insuranceInfoArr = qModel.insurance.Split('|');
                ("保险种类:    " + (insuranceInfoArr.Length - 1)).writePriceLog();
                foreach (var insurance in insuranceInfoArr)
                {
                    if (!insurance.IsNullOrEmpty())
                    {

                        var ssjoinProduces = new HotSubjoinProductService();
                        var insuraSinglePrice =
                            ssjoinProduces.GetHotSubjoinProductModel(insurance.Split('^')[2])
                                          .SubjoinProductPrice;
                        var InsuraPrice = insurance.Split('^')[3].ToInt() * insuraSinglePrice;
                        //大客户部
                        if (informationModel.ProductType == 1 || informationModel.ProductType == 2)
                        {
                            //报名表给成人钱
                            InsurancePrice += (InsuraPrice) * (adultNum + chil_Num);
                        }
                        else
                        {
                            InsurancePrice += (InsuraPrice) * adultNum;
                        }

                        ("保险:    " + InsuraPrice * (adultNum + chil_Num)).writePriceLog();
                    }

                }

            }
            ("保险总价:    " + InsurancePrice).writePriceLog();
            int IsSpecials = informationModel.HotQuotaModel.IsSpecials;
            ("是否特价:    " + (IsSpecials == 1 ? "特价" : "不特价")).writePriceLog();
            decimal specialPrice = informationModel.HotQuotaModel.SpecialsPrice;

            ("特价单价格:    " + specialPrice).writePriceLog();

            // PaymentType is overridden by the request's IsSum only when PayType is 1, as in the
            // customer and shop paths.
            int paytype = informationModel.PaymentType;
            //出团通知书打勾全额支付
            if (qModel.PayType == 1)
            {
                paytype = qModel.IsSum;
            }
            ("支付类型:    " + (paytype == 1 ? "全额" : "订金")).writePriceLog();

            decimal depositPrice = informationModel.Deposit == null ? 0 : informationModel.Deposit.Value;
            var allDepAndtotalPaid = depositPrice *(adultNum + chil_Num); //会员预定订金和支付金额
            //订金金额
            ("订金金额:    " + allDepAndtotalPaid).writePriceLog();
            //订单详细 主
            //分销可以为0
            
            decimal totalAccount = Convertor.ToDecimal(qModel.PriceInfo.Split('|')[6], 0) * adultNum +
                                  Convertor.ToDecimal(qModel.PriceInfo.Split('|')[7], 0) * chil_Num;
            // PriceInfo is '|'-separated: field 6 is the adult price and field 7 the child price,
            // each passed to Convertor.ToDecimal with 0 as second argument. Fewer than eight
            // fields make the indexing throw. With 1800 and 900, 2 adults and 1 child give 4500
            // before any special discount.
            decimal singleAccount = Convertor.ToDecimal(qModel.PriceInfo.Split('|')[6], 0) * adultNum +
                                  Convertor.ToDecimal(qModel.PriceInfo.Split('|')[7], 0) * chil_Num;
            //本次总价格
            ("订单详细 主:    " + singleAccount).writePriceLog();
            // The special discount is taken off the PriceInfo prices per head, just as it is taken
            // off the sell prices in the member path.
            if (IsSpecials == 1)
            {
                totalAccount -= specialPrice * (adultNum + chil_Num);
                singleAccount -= specialPrice * (adultNum + chil_Num);
                ("特价总价格:    " + specialPrice * (adultNum + chil_Num)).writePriceLog();
            }
            //明细价格计算过，不加单房差跟保险
            //单房差加入
            totalAccount += allsingleRoomPrice;
            totalAccount += InsurancePrice;
            //本次订单总支付金额
            qModel.TotalAccounts = totalAccount;
            ("总订单金额:    " + totalAccount).writePriceLog();
            qModel.AllsingleRoom = allsingleRoomPrice;
            qModel.DistributorsPayType = 0;
            //更新订单量
            new ProductBaseInfoService().UpdateProductOrderNum(informationModel.InformationCode);
            //减去
            UpdateProductQuotaByDate(informationModel.HotQuotaModel,
                                     adultNum,
                                     chil_Num,
                                     informationModel,
                                     1);
            //增加总订单表
            string ordercode = AddVtOrders(qModel, paytype, allDepAndtotalPaid, 5, informationModel);
            // Order source 5 makes AddVtOrders take DistributorEmployee from tourist_info field 5
            // as a Guid, set Sellers to the logged-in user and allow 96 hours for payment.
            // AddVtOrdersDetail then records the PriceInfo prices as the sell prices.
            orderCode = ordercode;
            //订单历史表
            AddVTOrdersRecord(ordercode, 5);
            //增加订单详细主表
            AddVtOrdersDetail(qModel, informationModel, ordercode, singleAccount, 5);
            //增加出行人主表
            AddVtTraveller(qModel, ordercode, path, 5);
            //增加单房差订单详细表
            AddVtOrdersDetailSingleRoom(qModel, informationModel, ordercode);
            //增加保险
            AddVtOrdersDetailInsurance(qModel, informationModel, ordercode);
            //增加出行人保险表
            AddVtTravellerInsurance(qModel, ordercode, informationModel);
            //出行人签证状态表增加
            AddTravellerVisa(informationModel, ordercode);
            //增加资源表，团购表，团队
            AddVtResourceCheck(qModel, informationModel, ordercode, 5);
            //----------增加配送信息表-----------------------
            AddVtDelivery(qModel, ordercode);
            //----------增加发票表--------------------------
            AddVtInvoice(qModel, ordercode);
            //预支订单入库
            string[] vistorInfo = qModel.tourist_info.Split(',');
            // Same advance-order call as the other non-member paths, with -100 and the
            // tourist_info contact fields 0 and 2.
            new VTAdvanceOrderService().AddAdvanceOrdder(informationModel.InformationCode, informationModel.InformationName, -100, vistorInfo[0], vistorInfo[2], "M", ordercode, informationModel.HotQuotaModel.Dates);
        }

        #region 下单业务逻辑
        /// <summary>
        /// 根据路线ID获取出团产品信息
        /// </summary>
        /// <param name="LineNo"></param>
        /// <param name="ChannelsType"></param>
        /// <param name="OutDate"></param>
        /// <returns></returns>
        public HotInformationModel GetInformationByBooking(string LineNo, int ChannelsType, string OutDate)
        {
            
            // Any failure inside is rethrown as a plain Exception whose message is the original
            // message followed by a step label. The original is not attached as an inner
            // exception, so its type and stack trace are lost. Most helpers below wrap their
            // bodies the same way.
            try
            {
                var hInformationModel = new HotInformationModel();
                // Only InformationCode is set before the lookup; the service returns the product
                // model that replaces this one.
                hInformationModel.InformationCode = LineNo;
                //根据产品编号取产品信息
                hInformationModel = new ProductBaseInfoService().GetOnLineProductBaseInfoByCode(hInformationModel);
                //获取渠道
                var hotChannelsModel = new HotChannelsModel();
                hotChannelsModel.InformationNum = LineNo;
                hotChannelsModel.ChannelsType = ChannelsType;
                // The channel is found by product code plus channel type. Its ChannelsCode, with
                // the departure date, picks the quota row that supplies every price, the quota
                // flags and the QuotaCode used by GetResurancesModels.
                hotChannelsModel = new HotChannelsService().GetChannels(hotChannelsModel);
                var hotquotaModel = new HotQuotaModel();
                hotquotaModel.ChannelsCode = hotChannelsModel.ChannelsCode;
                // Convert.ToDateTime throws FormatException for an unparsable out_date, which the
                // catch turns into the wrapped exception.
                hotquotaModel.Dates = Convert.ToDateTime(OutDate);
                //获取配额信息 
                hotquotaModel = new HotQuotaService().GetQuota(hotquotaModel);
                // Quota and insurance products are attached to the product model, so callers read
                // prices and quota flags from one object.
                hInformationModel.HotQuotaModel = hotquotaModel;
                hInformationModel.InsuranceModels = new HotSubjoinProductService().GetHotSubjoinProductModels(1, 1);
                return hInformationModel;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "获取产品信息，配额");
            }
        }
        /// <summary>
        /// 根据产品编号与出团时间获取 团队产品团队
        /// </summary>
        /// <param name="ProductCode"></param>
        /// <param name="OutDate"></param>
        /// <returns></returns>
        public TeamGroupModel GetTeamProductTeamByDate(string ProductCode, string OutDate)
        {
            try
            {
                var teamGroupModel = new TeamGroupModel();

                teamGroupModel.ProductCode = ProductCode;
                // ToDateTimeOrNull converts the departure string, and the team found by product
                // code and that date becomes qModel.Tram. AddVtOrders and AddVtOrdersDetail accept
                // a null team, but IsTeam and the insurance, single-room, card, points and
                // resource-check writers read Tram.TramNum directly.
                teamGroupModel.LeaveDate = OutDate.ToDateTimeOrNull();
                teamGroupModel = new TeamGroupService().GetTourInfoByProductCodeAndDate(teamGroupModel);
                return teamGroupModel;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "取团信息");
            }
        }
        /// <summary>
        /// 减配额和渠道配额
        /// </summary>
        public void  UpdateProductQuotaByDate(HotQuotaModel model, int userNum, int childNum, HotInformationModel inModel,int channelsType)
        {
            try
            {
                // Children consume quota only when the quota row's IsOccupiedQuota is 1: 2 adults
                // and 1 child deduct 3 then, otherwise 2. The same number is taken from the date
                // quota, the product's total quota and the channel quota of the given channel
                // type, in that order.
                var num = userNum;
                if (model.IsOccupiedQuota == 1)
                    num += childNum;
               
                //减配额 配额
                new HotQuotaService().UpdateProductQuotaByDate(model.QuotaCode, model.Dates, num);
                //减总配额
                new HotTolQuotaService().UpdateTolProductQuotaByDate(inModel.InformationCode,  num);
                //修改渠道编号
                new HotChannelsService().UpdateChannelsQuotaByDate(inModel.InformationCode, num, channelsType);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "减配额");
            }
        }
        /// <summary>
        /// 总订单表
        /// </summary>
        public string AddVtOrders(OrderBookingQModel qModel,int IsSum,decimal TotalDeposit,int ordersource,HotInformationModel model)
        {
            
            try
            {
                var vtOrdersModel = new VtOrdersModel();
               // tourist_info holds the contact as ','-separated fields: 0 name, 1 phone, 2
               // mobile, 3 email, 4 fax, and for source 5 an employee Guid in field 5. Fewer than
               // five fields throw below.
               string[] visitorData = qModel.tourist_info.Split(',');
                // The order code comes from DBTools.GetSeqNo with prefix "08" and the order source
                // as its third argument; this code is what the method returns.
                vtOrdersModel.OrdersCode = DBTools.GetSeqNo("08", "", ordersource.ToString());
                //订单来源
                vtOrdersModel.OrderSource = ordersource;
                //订单状态
                vtOrdersModel.OrderState = 1;
                //是订单就应该是支付订金
                if (IsSum == 2)
                    vtOrdersModel.FrontMoney = TotalDeposit;
                //判断订单来源
                if (ordersource == 2)//会员
                {
                    // Source 2 records the member from qModel.MemberModel.
                    // qModel.DistributorsModel is read only for sources 3 to 5 and must be set for
                    // them.
                    vtOrdersModel.MemberId = qModel.MemberModel.MemberId;
                    vtOrdersModel.MemberName = qModel.MemberModel.CnName;
                    vtOrdersModel.DistributorsPayType = 1;
                }
                else if (ordersource == 3 || ordersource == 4)//同业、门店
                {
                    vtOrdersModel.DistributorCode = qModel.DistributorsModel.DistributorsCode;
                    vtOrdersModel.DistributorName = qModel.DistributorsModel.OrganName;
                    vtOrdersModel.DistributorsPayType = qModel.DistributorsModel.PayType;
                    vtOrdersModel.Sellers = qModel.DistributorsModel.CreateBy;
                    if (ordersource==3)
                    vtOrdersModel.DistributorEmployee = qModel.DistributorsModel.EmployeeID;
                }
                else if (ordersource == 5)//大客户部
                {
                    vtOrdersModel.DistributorCode = qModel.DistributorsModel.DistributorsCode;
                    vtOrdersModel.DistributorName = qModel.DistributorsModel.OrganName;
                    vtOrdersModel.DistributorsPayType = qModel.DistributorsModel.PayType;
                    vtOrdersModel.Sellers = BELTETRA.Core.Web.GlobalContext.Current.UserInfo.LoginId;
                    // new Guid throws FormatException unless tourist_info field 5 holds a Guid, so
                    // big-customer requests must carry the employee id there.
                    vtOrdersModel.DistributorEmployee = new Guid(visitorData[5].ToString());
                }
                //联系人
                vtOrdersModel.LinkManName = visitorData[0];
                //移动电话
                vtOrdersModel.LinkManMobile = visitorData[2];
                //常用电话
                vtOrdersModel.LinkManNumber = visitorData[1];
                //邮箱
                vtOrdersModel.LinkManEmail = visitorData[3];
                //传真
                vtOrdersModel.LinkManFax = visitorData[4];
                //支付方式
                vtOrdersModel.PayType = qModel.PayType;
                vtOrdersModel.BuyType = 1;
                // Sources 3 and 4 get one year to pay and source 5 gets 96 hours. Sources 1 and 2
                // get the earlier of now plus PayTimeLimit hours and departure minus AdvanceDays.
                // With limit 24, AdvanceDays 7 and departure in 10 days, the result is now plus 24
                // h; with departure in 5 days it is departure minus 7 days. A null PayTimeLimit
                // throws.
                if (ordersource == 3 || ordersource == 4)
                    vtOrdersModel.FinalPayTime = DateTime.Now.AddYears(1);
                else if (ordersource == 1 || ordersource == 2)
                    vtOrdersModel.FinalPayTime =
                        DateTime.Now.AddHours(model.HotQuotaModel.PayTimeLimit.Value) <
                        Convert.ToDateTime(model.HotQuotaModel.Dates).AddDays((double) -model.AdvanceDays)?DateTime.Now.AddHours(model.HotQuotaModel.PayTimeLimit.Value) : Convert.ToDateTime(model.HotQuotaModel.Dates).AddDays((double) -model.AdvanceDays);
                else if (ordersource == 5) //大客户部四天内付款
                    vtOrdersModel.FinalPayTime = DateTime.Now.AddHours(96);
                vtOrdersModel.PayState = 1;
                vtOrdersModel.TotalAccounts = qModel.TotalAccounts;
                // TotalPaid is the travel-card amount used, or 0 when none, and it decides
                // PayState below.
                vtOrdersModel.TotalPaid = qModel.UseTravelCardBance.HasValue?qModel.UseTravelCardBance.Value:0;
                //应付金额
                vtOrdersModel.TotalPayable = new decimal();
                vtOrdersModel.TotalPocket = 0;
                vtOrdersModel.Remark = qModel.Remark;
                // OperateState follows the product's Type, not ProductType: Type 3 gives 503, any
                // other Type gives 0.
                if (model.Type == 3)
                    vtOrdersModel.OperateState = 503;
                else
                    vtOrdersModel.OperateState = 0;
                vtOrdersModel.IsSum = IsSum;
                vtOrdersModel.CreateDate = DateTime.Now;
                vtOrdersModel.ProductType = qModel.ProductType;
                vtOrdersModel.ReceiptState = 0;
                // IsOnLinePay is 1 only when PayType is 1 and qModel.ProductType is 1. The entry
                // methods copy the product's Type into qModel.ProductType, so this tests Type,
                // while the insurance rules test the product's ProductType.
                vtOrdersModel.IsOnLinePay = 2;
                if (qModel.PayType == 1)
                {
                    if (qModel.ProductType == 1)
                        vtOrdersModel.IsOnLinePay = 1;
                    else
                        vtOrdersModel.IsOnLinePay = 2;

                }
                //大客户部预定没有团信息
                vtOrdersModel.TeamNum = qModel.Tram == null ? "0" : qModel.Tram.TramNum;
                vtOrdersModel.IsPrintInvoice = 0;
                //订单的发票状态
                vtOrdersModel.IsInvoice = 0;
                // InvoiceInfo must be non-null with field 0 numeric, and 1 marks the order as
                // invoiced whatever the PayType. AddVtInvoice writes an invoice row only when
                // PayType is 3.
                if ((qModel.InvoiceInfo.Split('|')[0]).ToInt() == 1)
                    vtOrdersModel.IsInvoice = 1;

                vtOrdersModel.IsInsurance = 0;
                // Any non-empty insurance string sets IsInsurance, including one made only of '|'
                // separators that produces no insurance rows.
                if (!string.IsNullOrEmpty(qModel.insurance))
                    vtOrdersModel.IsInsurance = 1;
                // PayState starts at 1. A deposit order (IsSum 2) becomes 4 when the travel card
                // covers exactly the deposit, and any other IsSum becomes 2 when it covers exactly
                // the total. So deposit 1500 with card 1500 gives 4, while a 5287.50 total with no
                // card stays 1. Only exact equality is tested.
                if(IsSum==2)
                {
                    if(vtOrdersModel.FrontMoney == vtOrdersModel.TotalPaid)
                        {
                        vtOrdersModel.PayState = 4;
                        }
                }else
                   {
                    if(vtOrdersModel.TotalAccounts == vtOrdersModel.TotalPaid)
                        {
                        vtOrdersModel.PayState = 2;
                        }

        }
                // CreateUser is the logged-in user's LoginId. The header is inserted only after
                // all fields are set.
                vtOrdersModel.CreateUser = GlobalContext.Current.UserInfo.LoginId;
                new VTOrdersService().AddVTOrders(vtOrdersModel);
                return vtOrdersModel.OrdersCode;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "总订单表 返回总订单编号");
            }

        }
        
        
        /// <summary>
        /// 判断是否可以成团
        /// </summary>
        /// 可以成团的话则更新成团数量 
        public int IsTeam(OrderBookingQModel qModel, HotInformationModel model, string orderCode,int orderSource)
        {
             
            try
            {
                //修改团队人数
                var teamOrdersModel = new TeamOrdersModel();
                // Headcount follows the same IsOccupiedQuota rule as quota deduction, so the team
                // number grows by the quota actually taken.
                var userNum = qModel.AdultNum;
                if (model.HotQuotaModel.IsOccupiedQuota == 1)
                    userNum += qModel.ChildNum;
                //判断
                int tramState;
                // A null TramState is treated as 0, so the threshold test below still runs.
                if (qModel.Tram.TramState != null)
                {
                    tramState = qModel.Tram.TramState.Value;
                }
                else
                {
                    tramState = 0;
                }
                // The existing count is read before this order's team row is inserted further
                // down, then the new headcount is added. With MinClusteringNum 10, existing 8 and
                // new 3, Number becomes 11 and TramState 1; with existing 5, Number is 8 and the
                // state is left alone.
                int TeamOrder_Num = new TeamOrdersService().GetTeamOrdersNumByTeamNum(qModel.Tram.TramNum);
                TeamGroupModel temModel = new TeamGroupService().GetTourInfoByTreamNum(qModel.Tram.TramNum);
                temModel.Number = TeamOrder_Num + userNum;
                // A team whose state is already 1 keeps it; the minimum is tested only when the
                // state is anything else.
                if (tramState != 1)
                {
                    if (userNum + TeamOrder_Num >= qModel.Tram.MinClusteringNum)
                        temModel.TramState = 1;
                }
                //团订单入库信息
                teamOrdersModel.TeamOrdersCode = DBTools.GetSeqNo("20");
                // The team order row links this order and product to the team with its counted
                // headcount, and its inform and ticket flags start at 0.
                teamOrdersModel.TeamNum = qModel.Tram.TramNum;
                teamOrdersModel.ProductCode = model.InformationCode;
                teamOrdersModel.OrdersCode = orderCode;
                teamOrdersModel.OrderSource = orderSource;
                teamOrdersModel.Number = userNum;
                teamOrdersModel.IsClusteringInform = 0;
                teamOrdersModel.IsOutTeamInform = 0;
                teamOrdersModel.TicketPrintState= 0;
                // The team order row is inserted first. UpdateTeamGroup then gets the new number
                // and temModel.TramState, or the computed tramState when the loaded group has
                // none. Its int result is what this method returns.
                new TeamOrdersService().AddTeamOrders(teamOrdersModel);
                //更细团
                var temG = new TeamGroupService();
                //更新 成团标志 更新数量
                int flag = temG.UpdateTeamGroup(temModel.Number.Value, temModel.TramState ?? tramState, temModel.TramNum);
                return flag;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "判断是否可以成团，可以成团，则更新数据");
            }
        }
        /// <summary>
        /// 订单详细表增加
        /// </summary>
        public void AddVtOrdersDetail(OrderBookingQModel qModel, HotInformationModel model, string ordersCode,decimal totalAccount,int OrderSource)
        {
            try
            {
                var vtOrdersDetailModel = new VtOrdersDetailModel();
                // head is Type followed by ProductType as text, such as "13". It is passed to
                // GetSeqNo("09", head, "") for every detail row, so an order's detail codes share
                // that prefix.
                var head = model.Type.ToString() + model.ProductType.ToString();
                vtOrdersDetailModel.OrderDetailCode = DBTools.GetSeqNo("09", head, "");
                vtOrdersDetailModel.OrdersCode = ordersCode;
                vtOrdersDetailModel.ProductCode = model.InformationCode;
                vtOrdersDetailModel.TeamCode = qModel.Tram == null ? "0" : qModel.Tram.TramNum;
                // Level 1 marks the main row and OrderDetailType is left unset. AddVtResourceCheck
                // finds this row by level to link fixed resources.
                vtOrdersDetailModel.OrderDetailLevel = 1;
                vtOrdersDetailModel.ChildrenNum = qModel.ChildNum;
                vtOrdersDetailModel.AdultNum = qModel.AdultNum;
                // OldNum is 0 even when qModel.OldNum was set, so Headcount counts adults and
                // children only: 2 adults and 1 child give 3.
                vtOrdersDetailModel.OldNum = 0;
                vtOrdersDetailModel.Headcount = vtOrdersDetailModel.ChildrenNum + vtOrdersDetailModel.AdultNum +vtOrdersDetailModel.OldNum; 
                vtOrdersDetailModel.TotalAccounts = totalAccount;
                vtOrdersDetailModel.ServiceCharge = 0;
                vtOrdersDetailModel.CreateDate = DateTime.Now;
                vtOrdersDetailModel.ModifiedDate = DateTime.Now;
                vtOrdersDetailModel.IsAvlid = 1;
                vtOrdersDetailModel.LeaveDate = model.HotQuotaModel.Dates;
                //大客户部价格为销售价
                if (OrderSource == 5)
                {
                    // Big-customer orders (source 5) store the PriceInfo prices as sell prices;
                    // cost prices always come from the quota row.
                    vtOrdersDetailModel.AdultSellPrice = Convertor.ToDecimal(qModel.PriceInfo.Split('|')[6], 0);
                    vtOrdersDetailModel.ChildrenSellPrice = Convertor.ToDecimal(qModel.PriceInfo.Split('|')[7], 0);
                }
                else
                {
                    vtOrdersDetailModel.AdultSellPrice = model.HotQuotaModel.AdultSellPrice;
                    vtOrdersDetailModel.ChildrenSellPrice = model.HotQuotaModel.ChileSellPrice;
                }
                vtOrdersDetailModel.AdultCostPrice = model.HotQuotaModel.AdultCostPrice;
                vtOrdersDetailModel.ChildrenCostPrice = model.HotQuotaModel.ChildCostPrice;
                vtOrdersDetailModel.OldSellPrice = 0;
                vtOrdersDetailModel.OldCostPrice = 0;
                vtOrdersDetailModel.Remark = "";
                // The row is kept in WOrdersDetailModels before insertion so that later steps can
                // find it by level or type.
                WOrdersDetailModels.Add(vtOrdersDetailModel);
                new VTOrdersDetailService().AddVTOrderDetail(vtOrdersDetailModel);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单详细表 主");
            }
        }
        /// <summary>
        /// 订单详细表增加保险
        /// </summary>
        public void AddVtOrdersDetailInsurance(OrderBookingQModel qModel, HotInformationModel model, string ordersCode)
        {
            try
            {
                // Writes one level-2 row of type 1 per non-empty insurance item. Its amount is
                // recomputed as the entry methods do: count × unit price × (adults + children) for
                // ProductType 1 or 2, × adults otherwise. ResourcesCode holds the subjoin product
                // code from field 2, and qModel.Tram must be non-null.
                if (qModel.insurance != null)
                {
                    string[] insuranceInfoArr = qModel.insurance.Split('|');
                    foreach (var insurance in insuranceInfoArr)
                    {
                        if (!insurance.IsNullOrEmpty())
                        {
                            var ssjoinProduces = new HotSubjoinProductService();
                            var insuraSinglePrice =
                                ssjoinProduces.GetHotSubjoinProductModel(insurance.Split('^')[2]).SubjoinProductPrice;
                            var allInsurancePrice = new decimal(0.0);
                            if (model.ProductType == 1 || model.ProductType == 2)
                            {
                                allInsurancePrice = (insurance.Split('^')[3]).ToInt() * insuraSinglePrice*(qModel.AdultNum + qModel.ChildNum);
                            }
                            else
                            {
                                allInsurancePrice = (insurance.Split('^')[3]).ToInt() * insuraSinglePrice* qModel.AdultNum;
                            }
                            var vtOrdersDetailModel = new VtOrdersDetailModel();
                            var head = model.Type.ToString() +model.ProductType.ToString();
                            vtOrdersDetailModel.OrderDetailCode = DBTools.GetSeqNo("09", head, "");
                            vtOrdersDetailModel.OrdersCode = ordersCode;
                            vtOrdersDetailModel.ResourcesCode = insurance.Split('^')[2];
                            vtOrdersDetailModel.TeamCode = qModel.Tram.TramNum;
                            vtOrdersDetailModel.OrderDetailLevel = 2;
                            vtOrdersDetailModel.OrderDetailType = 1;
                            vtOrdersDetailModel.ChildrenNum = qModel.ChildNum;
                            vtOrdersDetailModel.AdultNum = qModel.AdultNum;
                            vtOrdersDetailModel.OldNum = 0;
                            vtOrdersDetailModel.Headcount = vtOrdersDetailModel.ChildrenNum +
                                                            vtOrdersDetailModel.AdultNum +
                                                            vtOrdersDetailModel.OldNum;
                            vtOrdersDetailModel.TotalAccounts = allInsurancePrice;
                            vtOrdersDetailModel.TotalPayable = 0;
                            vtOrdersDetailModel.ServiceCharge = 0;
                            vtOrdersDetailModel.CreateDate = DateTime.Now;
                            vtOrdersDetailModel.ModifiedDate = DateTime.Now;
                            vtOrdersDetailModel.IsAvlid = 1;
                            vtOrdersDetailModel.LeaveDate = model.HotQuotaModel.Dates;
                            vtOrdersDetailModel.Remark = "";
                            // Kept in WOrdersDetailModels because AddVtResourceCheck links every
                            // insurance resource-check row to the first type-1 row found there.
                            WOrdersDetailModels.Add(vtOrdersDetailModel);
                            new VTOrdersDetailService().AddVTOrderDetail(vtOrdersDetailModel);
                        }



                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单详细表 保险");
            }
        }
        /// <summary>
        /// 订单详细表增加特价
        /// </summary>
        public void AddVtOrdersDetailDiscount(OrderBookingQModel qModel, HotInformationModel model, decimal specialPrice, string ordersCode)
        {
            try
            {
                // Records the special discount as a level-2 row of type 3 with a negative amount,
                // so SpecialsPrice 200 for 2 adults and 1 child gives −600. Unlike the main row,
                // it needs a non-null qModel.Tram.
                var vtOrdersDetailModel = new VtOrdersDetailModel();
                var head = model.Type.ToString() + model.ProductType.ToString();
                vtOrdersDetailModel.OrderDetailCode = DBTools.GetSeqNo("09", head, "");
                vtOrdersDetailModel.OrdersCode = ordersCode;
                vtOrdersDetailModel.ProductCode = model.InformationCode;
                vtOrdersDetailModel.TeamCode = qModel.Tram.TramNum;
                vtOrdersDetailModel.OrderDetailLevel = 2;
                vtOrdersDetailModel.OrderDetailType = 3;
                vtOrdersDetailModel.ChildrenNum = qModel.ChildNum;
                vtOrdersDetailModel.AdultNum = qModel.AdultNum;
                vtOrdersDetailModel.OldNum = 0;
                vtOrdersDetailModel.Headcount = vtOrdersDetailModel.ChildrenNum + vtOrdersDetailModel.AdultNum +
                                                vtOrdersDetailModel.OldNum;
                vtOrdersDetailModel.TotalAccounts = -Convert.ToDecimal(specialPrice * (qModel.AdultNum + 
                                                 qModel.ChildNum));
                vtOrdersDetailModel.TotalPayable = 0;
                vtOrdersDetailModel.ServiceCharge = 0;
                vtOrdersDetailModel.CreateDate = DateTime.Now;
                vtOrdersDetailModel.ModifiedDate = DateTime.Now;
                vtOrdersDetailModel.IsAvlid = 1;
                vtOrdersDetailModel.LeaveDate = model.HotQuotaModel.Dates;
                vtOrdersDetailModel.Remark = "";
                WOrdersDetailModels.Add(vtOrdersDetailModel);
                new VTOrdersDetailService().AddVTOrderDetail(vtOrdersDetailModel);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单详细表 折扣 特价");
            }

        }
        /// <summary>
        /// 订单详细表 增加TAX
        /// </summary>
        public void AddVtOrdersDetailTax()
        {
        }
        /// <summary>
        /// 订单详细表增加单房差
        /// </summary>
        public void AddVtOrdersDetailSingleRoom(OrderBookingQModel qModel, HotInformationModel model, string ordersCode)
        {
            try
            {
                // Nothing is written unless the entry method set AllsingleRoom above 0.
                if (qModel.AllsingleRoom > 0)
                {
                    // The first type-13 resource loaded by GetResurancesModels supplies the
                    // resource code; if there is none, the row is still written with an empty
                    // code. Type 4 is what AddVtResourceCheck later looks up to link its
                    // single-room check row.
                    var resourcesModel =
                        WResourcesModels.Where(a => a.ResourcesType == 13).FirstOrDefault();
                    var vtOrdersDetailModel = new VtOrdersDetailModel();
                    var head = model.Type.ToString() + model.ProductType.ToString();
                    vtOrdersDetailModel.OrderDetailCode = DBTools.GetSeqNo("09", head, "");
                    vtOrdersDetailModel.OrdersCode = ordersCode;
                    vtOrdersDetailModel.ProductCode = model.InformationCode;
                    vtOrdersDetailModel.ResourcesCode = resourcesModel == null ? "" : resourcesModel.ResourcesCode;
                    vtOrdersDetailModel.TeamCode = qModel.Tram.TramNum;
                    vtOrdersDetailModel.OrderDetailLevel = 2;
                    vtOrdersDetailModel.OrderDetailType = 4;
                    vtOrdersDetailModel.ChildrenNum = qModel.ChildNum;
                    vtOrdersDetailModel.AdultNum = qModel.AdultNum;
                    vtOrdersDetailModel.OldNum = 0;
                    vtOrdersDetailModel.Headcount = vtOrdersDetailModel.ChildrenNum + vtOrdersDetailModel.AdultNum +
                                                    vtOrdersDetailModel.OldNum;
                    vtOrdersDetailModel.TotalAccounts = qModel.AllsingleRoom;
                    vtOrdersDetailModel.TotalPayable = 0;
                    vtOrdersDetailModel.ServiceCharge = 0;
                    vtOrdersDetailModel.CreateDate = DateTime.Now;
                    vtOrdersDetailModel.ModifiedDate = DateTime.Now;
                    vtOrdersDetailModel.IsAvlid = 1;
                    vtOrdersDetailModel.LeaveDate = model.HotQuotaModel.Dates;
                    vtOrdersDetailModel.Remark = "";
                    WOrdersDetailModels.Add(vtOrdersDetailModel);
                    new VTOrdersDetailService().AddVTOrderDetail(vtOrdersDetailModel);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单详细表 单房差");
            }
        }

        public void AddVtTravelDetailCard(OrderBookingQModel qModel, HotInformationModel model, string ordersCode)
        {
            try
            {
                // Runs only when travel-card money is used. The row is level 2, type 15, with
                // TotalAccounts and TotalPaid both set to the amount, for example 1500. It is kept
                // in WOrdersDetailModels because AddMemberOrder passes its code to
                // AddProceedsRefund.
                if (qModel.UseTravelCardBance > 0 && qModel.UseTravelCardBance != null)
                {
                    var vtOrdersDetailModel = new VtOrdersDetailModel();
                    var head = model.Type.ToString() + model.ProductType.ToString();
                    vtOrdersDetailModel.OrderDetailCode = DBTools.GetSeqNo("09", head, "");
                    vtOrdersDetailModel.OrdersCode = ordersCode;
                    vtOrdersDetailModel.TeamCode = qModel.Tram.TramNum;
                    vtOrdersDetailModel.OrderDetailLevel = 2;
                    vtOrdersDetailModel.OrderDetailType = 15;
                    vtOrdersDetailModel.ChildrenNum = qModel.ChildNum;
                    vtOrdersDetailModel.AdultNum = qModel.AdultNum;
                    vtOrdersDetailModel.OldNum = 0;
                    vtOrdersDetailModel.Headcount = vtOrdersDetailModel.ChildrenNum + vtOrdersDetailModel.AdultNum +
                                                    vtOrdersDetailModel.OldNum;
                    vtOrdersDetailModel.TotalAccounts = Convert.ToDecimal(qModel.UseTravelCardBance);
                    vtOrdersDetailModel.TotalPayable = 0;
                    vtOrdersDetailModel.TotalPaid = qModel.UseTravelCardBance;
                    vtOrdersDetailModel.ServiceCharge = 0;
                    vtOrdersDetailModel.CreateDate = DateTime.Now;
                    vtOrdersDetailModel.ModifiedDate = DateTime.Now;
                    vtOrdersDetailModel.IsAvlid = 1;
                    vtOrdersDetailModel.LeaveDate = model.HotQuotaModel.Dates;
                    vtOrdersDetailModel.Remark = "";
                    WOrdersDetailModels.Add(vtOrdersDetailModel);
                    new VTOrdersDetailService().AddVTOrderDetail(vtOrdersDetailModel);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单详细表 旅游卡");
            }
        }

        /// <summary>
        /// 订单详细表增加加急签证费
        /// </summary>
        public void AddVtOrdersDetailUrgentVisa()
        {

        }
        /// <summary>
        /// 订单详细表增加网销佣金
        /// </summary>
        public void AddVtOrdersDetailNetworkMarketing()
        {
        }
        /// <summary>
        /// 订单详细表增加 产品销售优惠
        /// </summary>
        public void AddVtOrdersDetailProductMarketing()
        {
        }
        /// <summary>
        /// 订单详细表增加
        /// </summary>
        public void AddVTOrdersDetailIntegral(OrderBookingQModel qModel, string ordersCode, decimal memberPointsAccounts, string head)
        {
            try
            {
                // No row is written when the points value is 0. Otherwise a level-2 row of type 7
                // carries the negative value, −12.50 for 1250 points, dated from out_date rather
                // than the quota date. Unlike the other detail writers, it is not added to
                // WOrdersDetailModels.
                if (memberPointsAccounts != 0)
                {
                    var vtOrdersDetailModel = new VtOrdersDetailModel();
                    vtOrdersDetailModel.OrderDetailCode = DBTools.GetSeqNo("09", head, "");
                    vtOrdersDetailModel.OrdersCode = ordersCode;
                    vtOrdersDetailModel.TeamCode = qModel.Tram.TramNum;
                    vtOrdersDetailModel.OrderDetailLevel = 2;
                    vtOrdersDetailModel.OrderDetailType = 7;
                    vtOrdersDetailModel.ChildrenNum = qModel.ChildNum;
                    vtOrdersDetailModel.AdultNum = qModel.AdultNum;
                    vtOrdersDetailModel.OldNum = 0;
                    vtOrdersDetailModel.Headcount = vtOrdersDetailModel.ChildrenNum + vtOrdersDetailModel.AdultNum +
                                                    vtOrdersDetailModel.OldNum;
                    vtOrdersDetailModel.TotalAccounts = -memberPointsAccounts;
                    vtOrdersDetailModel.TotalPayable = 0;
                    vtOrdersDetailModel.ServiceCharge = 0;
                    vtOrdersDetailModel.CreateDate = DateTime.Now;
                    vtOrdersDetailModel.ModifiedDate = DateTime.Now;
                    vtOrdersDetailModel.IsAvlid = 1;
                    vtOrdersDetailModel.LeaveDate = Convert.ToDateTime(qModel.out_date);
                    vtOrdersDetailModel.Remark = "";
                    new VTOrdersDetailService().AddVTOrderDetail(vtOrdersDetailModel);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单详细表 折扣 特价");
            }
        }
        /// <summary>
        /// 根据会员手机号，根据规则和实用积分给会员增加积分
        /// </summary>
        public void AddVtOrdersMemberPoints(OrderBookingQModel qModel, decimal interalAmount, HotInformationModel model, string ordersCode)
        {
            //判断是否使用积分支付
            if (qModel.UseMemberPoints != 0)
            {
                //增加使用的积分
                var memberRulePoints = new His_MemberPointsEvent();
                // Points spent are logged as an event with Source 7, IsValid 1 and Amount 0, keyed
                // to this order and product. This method has no try/catch, so its failures surface
                // unwrapped.
                memberRulePoints.AccountId = qModel.MemberModel.AccountId;
                memberRulePoints.Points = qModel.UseMemberPoints;
                memberRulePoints.OrdersCode = ordersCode;
                memberRulePoints.ProductCode = model.InformationCode;
                memberRulePoints.Source = 7;
                memberRulePoints.IsValid = 1;
                memberRulePoints.Amount = 0;
                memberRulePoints.CreatedDate = DateTime.Now;
                // MemberId goes through Convert.ToInt32, which throws when it cannot be converted
                // to an int.
                memberRulePoints.Memberid = Convert.ToInt32(qModel.MemberModel.MemberId);
                memberRulePoints.CreatedBy = "opuser";
                new VacationMemberService().AddMemberPointsEvent(memberRulePoints);
            }

            //判断是否获得交易积分
            if (qModel.IsBpoints != "1")
            {
                // Unless IsBpoints is "1", earned points are recorded with Source 1 and IsValid 0
                // against the amount passed in. Rate times amount is converted by Convert.ToInt32,
                // which rounds to the nearest integer with ties to even. Rate 1.5 on 5287.50 gives
                // 7931.25, stored as 7931.
                var memberRulePoints = new His_MemberPointsEvent();
                memberRulePoints.AccountId = qModel.MemberModel.AccountId;
                memberRulePoints.Points = Convert.ToInt32(Convert.ToDecimal(GetIntegralrule(qModel, model)) * interalAmount);
                memberRulePoints.Source = 1;//交易成功获得的积分
                memberRulePoints.OrdersCode = ordersCode;
                memberRulePoints.ProductCode = model.InformationCode;
                memberRulePoints.Amount = interalAmount;
                memberRulePoints.IsValid = 0;
                memberRulePoints.CreatedDate = DateTime.Now;
                memberRulePoints.Memberid = Convert.ToInt32(qModel.MemberModel.MemberId);
                memberRulePoints.CreatedBy = "opuser";
                new VacationMemberService().AddMemberPointsEvent(memberRulePoints);
            }
        }
        /// <summary>
        /// 根据会员类型计算得会员的积分
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public double GetIntegralrule(OrderBookingQModel qModel, HotInformationModel models)
        {
            //取会员账户信息
            var amodel = new AccountModel();
            // The level comes from a fresh account lookup by AccountId, not from the
            // qModel.MemberModel.LevelId that AddMemberOrder tests.
            amodel = new Biz.Common.VacationMemberService().GetAccount(qModel.MemberModel.AccountId);
            //取会员等级
            int LevelId = amodel.LevelId;

            //VIP
            if (LevelId == 28 && (models.ProductType == 1 || models.ProductType == 2))
            {
                // The rate depends on level and ProductType (1–2 vs 3–4): level 28 gives 0.5 or
                // 0.25, 29 gives 1 or 0.5, 18 gives 1.5 or 0.75, and 27 gives 2 or 1. For these
                // levels, types 1 and 2 earn twice the rate of types 3 and 4.
                return 0.5;

            }
            if (LevelId == 28 && (models.ProductType == 3 || models.ProductType == 4))
            {
                return 0.25;

            }
            //总监
            if (LevelId == 29 && (models.ProductType == 1 || models.ProductType == 2))
            {
                return 1;

            }
            if (LevelId == 29 && (models.ProductType == 3 || models.ProductType == 4))
            {
                return 0.5;

            }
            //金卡会员
            if (LevelId == 18 && (models.ProductType == 1 || models.ProductType == 2))
            {
                return 1.5;

            }
            if (LevelId == 18 && (models.ProductType == 3 || models.ProductType == 4))
            {
                return 0.75;

            }
            //钻石会员
            if (LevelId == 27 && (models.ProductType == 1 || models.ProductType == 2))
            {
                return 2;

            }
            // Any other level, or any of these levels with a ProductType outside 1 to 4, falls
            // through to 0.25.
            if (LevelId == 27 && (models.ProductType == 3 || models.ProductType == 4))
            {
                return 1;

            }
            else //普通会员
                return 0.25;
        }
        /// <summary>
        /// 增加出行人主表
        /// </summary>
        public void AddVtTraveller(OrderBookingQModel qModel, string ordersCode, string path, int ordersource)
        {
            try
            {
                // XMLTools is built from the path the entry method received and is used only to
                // derive each traveller's pinyin.
                var xmlTool = new XMLTools(path);
                var VtTraveller = new List<VtTravellerModel>();
            string visitors = qModel.visitor_info;
            string[] VisitorList = visitors.Split(';');
            foreach (var visitor in VisitorList)
            {
                if (!string.IsNullOrEmpty(visitor))
                {
                    var vtTravellerModel = new VtTravellerModel();
                    vtTravellerModel.TravellerCode = DBTools.GetSeqNo("10");
                    vtTravellerModel.OrdersCode = ordersCode;
                    // Visitor fields are 0 name (empty becomes 暂定), 1 card type, 2 card number, 3
                    // sex, 4 birthday, 5 mobile, 6 single-room flag and 7 traveller type. Each
                    // non-empty entry needs at least eight fields.
                    vtTravellerModel.TravellerName = visitor.Split(',')[0] == "" ? "暂定" : visitor.Split(',')[0];
                    vtTravellerModel.TravellerSex = visitor.Split(',')[3].ToInt();
                    // Birthday stays unset when field 4 is empty, "_" or "--"; any other value
                    // must parse as a date or Convert.ToDateTime throws.
                    if (!string.IsNullOrEmpty(visitor.Split(',')[4]) && visitor.Split(',')[4] != "_" && visitor.Split(',')[4] != "--")
                        vtTravellerModel.TravellerBirthday = Convert.ToDateTime(visitor.Split(',')[4]);
                    // Card type and the single-room flag go through Convert.ToInt32, which throws
                    // on non-numeric text; sex and traveller type go through ToInt instead.
                    vtTravellerModel.CardType = Convert.ToInt32(visitor.Split(',')[1]);
                    vtTravellerModel.CardNum = visitor.Split(',')[2];
                    vtTravellerModel.IsOneRoom = Convert.ToInt32(visitor.Split(',')[6]);
                    vtTravellerModel.TravellerMobile = visitor.Split(',')[5];
                    vtTravellerModel.IsAvlid = 1;
                    vtTravellerModel.VisaType = 0;
                    //出行人类型
                    vtTravellerModel.TravellerType = visitor.Split(',')[7].ToInt();
                    vtTravellerModel.PinYin = xmlTool.ConvertPinYinTrim(vtTravellerModel.TravellerName);
                    // Only member orders (source 2) link travellers to the account's stored
                    // passengers through IsPassengerExist.
                    if (ordersource == 2)
                    {
                        vtTravellerModel.PassengerId = new VacationMemberService().IsPassengerExist(vtTravellerModel, qModel.MemberModel.AccountId);
                    }
                    VtTraveller.Add(vtTravellerModel);
                    //供后续增加保险，签证表格增加通过本次预订增加的出行人
                    WTravellerModels.Add(vtTravellerModel);

                }

            }
            // Rows are inserted in one batch after the loop. WTravellerModels keeps the same
            // objects with their generated codes for the insurance and visa writers.
            new VTTravellerService().AddVTTraveller(VtTraveller);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "出行人表");
            }
        }
        /// <summary>
        /// 增加出行人保险表
        /// </summary>
        public void AddVtTravellerInsurance(OrderBookingQModel qModel, string ordersCode, HotInformationModel model)
        {
            try
            {
                var vtInsurances = new List<VtTravellerInsuranceModel>();
                if (qModel.insurance != null)
                {
                    // Reads WTravellerModels, so AddVtTraveller must run first on the same
                    // instance; with no travellers, no insurance rows are built.
                    string[] insuranceInfoArr = qModel.insurance.Split('|');
                    foreach (var insurance in insuranceInfoArr)
                    {
                        if (!insurance.IsNullOrEmpty())
                        {
                            var ssjoinProduces = new HotSubjoinProductService();
                            var insuraSinglePrice =
                                ssjoinProduces.GetHotSubjoinProductModel(insurance.Split('^')[2])
                                              .SubjoinProductPrice;
                            // For ProductType 1 or 2 every traveller gets a row per item;
                            // otherwise only travellers whose TravellerType is 1 do. With 3
                            // travellers, 2 of type 1, and one item of count 2 at price 50,
                            // ProductType 1 gives 3 rows and other types give 2. Each row has
                            // Amount 100.
                            foreach (var traveller in WTravellerModels)
                            {

                                if (model.ProductType == 1 || model.ProductType == 2 ||
                                    traveller.TravellerType == 1)
                                {
                                    var vtInsurance = new VtTravellerInsuranceModel();
                                    vtInsurance.TravellerInsuranceCode = DBTools.GetSeqNo("15");
                                    vtInsurance.OrdersCode = ordersCode;
                                    vtInsurance.TravellerCode = traveller.TravellerCode;
                                    vtInsurance.SubjoinProductCode = insurance.Split('^')[2];
                                    vtInsurance.Price = insuraSinglePrice;
                                    vtInsurance.Number = 
                                        insurance.Split('^')[3].ToInt();

                                    vtInsurance.Amount = vtInsurance.Price * vtInsurance.Number;
                                    vtInsurance.State = 0;
                                    vtInsurance.BuyDate = qModel.out_date.ToDateTimeOrNull();
                                    vtInsurance.CreatedDate = DateTime.Now;
                                    vtInsurances.Add(vtInsurance);
                                }
                            }
                        }
                        
                    }
                    // The batch insert runs whenever insurance is non-null, even when every item
                    // was empty and the list has no rows.
                    new VTTravellerInsuranceService().AddVtTravellerInsurances(vtInsurances);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "出行人保险表");
            }
        }
        /// <summary>
        /// 出行人签证状态表
        /// </summary>
        public void AddTravellerVisa(HotInformationModel model, string ordersCode)
        {
            try
            {
                var VtVisa = new List<VtTravellerVisaModel>();
                var visaProducts = new List<HotResourcesModel>();
                // Visa resources are the type-5 entries of WResourcesModels. Each visa resource
                // gets one row per traveller, so 2 visas and 3 travellers give 6 rows.
                visaProducts =
                    WResourcesModels.Where(a => a.ResourcesType == 5).ToList();
                foreach (var visa in visaProducts)
                {
                    foreach (var traveller in WTravellerModels)
                    {
                        var visamodel = new VtTravellerVisaModel();
                        visamodel.TravellerVisaCode = DBTools.GetSeqNo("16");
                        visamodel.TravellerCode = traveller.TravellerCode;
                        visamodel.OrdersCode = ordersCode;
                        visamodel.ResourcesCode = visa.ResourcesCode;
                        visamodel.ResourcesName = visa.ResourcesName;
                        //默认状态未查询
                        visamodel.VisaState = 0;
                        //产品列表上读出来的签证面访成功后改为面访返签
                        visamodel.IsVisa = 1;
                        //默认是普通办法
                        visamodel.IsFast = 0;
                        VtVisa.Add(visamodel);
                    }
                }
                // The list is never null here, so the insert runs even when empty, for instance
                // when the product has no type-5 resources.
                if (VtVisa != null)
                    //增加数据
                    new VTTravellerVisaService().AddVTTravellerVisas(VtVisa);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "出行人签证状态表");
            }
        }
        /// <summary>
        /// 增加订单资源核算表
        /// </summary>
        public void AddVtResourceCheck(OrderBookingQModel qModel, HotInformationModel model, string ordersCode,int OrdersSource)
        {
            try
            {
                var listVT_ResourceCheck = new List<VT_ResourceCheck>();
                var vtResourceCheckModels = new List<VtResourceCheckModel>();
                //出现重名，需要重新封装资源类

                if (qModel.insurance != null)
                {
                string[] insuranceInfoArr = qModel.insurance.Split('|');
                foreach (var insurance in insuranceInfoArr)
                {
                    if (!insurance.IsNullOrEmpty())
                    {
                        var insuranceModel = new HotResourcesModel();
                        // Each item's subjoin product gives a resource code, which is looked up in
                        // WResourcesModels, where GetResurancesModels appended the insurance
                        // resources. Items with no match produce no check row.
                        var resourcecode = new HotSubjoinProductService().GetHotSubjoinProductModel(insurance.Split('^')[2]).ResourcesCode;
                        insuranceModel = WResourcesModels.Where(a => a.ResourcesCode == resourcecode).FirstOrDefault();
                        if (insuranceModel != null)
                        {
                            // A null Deposit becomes 0, which makes TotalPocket 0 for this row.
                            var depPrice = insuranceModel.Deposit == null ? 0 : insuranceModel.Deposit;//订下金额
                            var vtResourceCheckModel = new VtResourceCheckModel();
                            vtResourceCheckModel.ResourceCheckCode = DBTools.GetSeqNo("17");
                            vtResourceCheckModel.OrdersCode = ordersCode;
                            // Every insurance check row links to the first type-1 detail row, even
                            // with several items. This dereference throws if
                            // AddVtOrdersDetailInsurance has not added such a row.
                            vtResourceCheckModel.OrdersDetailCode = WOrdersDetailModels.Where(a => a.OrderDetailType == 1).FirstOrDefault().OrderDetailCode;
                            vtResourceCheckModel.OrderSource = OrdersSource;
                            vtResourceCheckModel.ProductType =model.Type;//产品类型 出境游
                            vtResourceCheckModel.TeamNum = qModel.Tram.TramNum;
                            vtResourceCheckModel.ProductCode = model.InformationCode;
                            vtResourceCheckModel.LeaveDate = model.HotQuotaModel.Dates;
                            vtResourceCheckModel.ResourcesType = insuranceModel.ResourcesType;
                            vtResourceCheckModel.ResourcesCode = insuranceModel.ResourcesCode;
                            vtResourceCheckModel.ResourcesName = insuranceModel.ResourcesName;
                            vtResourceCheckModel.AdultManPrice = insuranceModel.ReservePrice;
                            vtResourceCheckModel.ChildPrice = insuranceModel.ChildrenPrice == null ? 0 : insuranceModel.ChildrenPrice;
                            vtResourceCheckModel.OldManPrice = insuranceModel.OldManPrice == null ? 0 : insuranceModel.OldManPrice;
                            // Adjust prices start equal to the reserve prices, with null child and
                            // older-traveller prices read as 0.
                            vtResourceCheckModel.AdultAdjustPrice = insuranceModel.ReservePrice;
                            vtResourceCheckModel.ChildAdjustPrice = insuranceModel.ChildrenPrice == null ? 0 : insuranceModel.ChildrenPrice;
                            vtResourceCheckModel.OldAdjustPrice = insuranceModel.OldManPrice == null ? 0 : insuranceModel.OldManPrice;

                            //会员资源核查的售价则为销售价
                            vtResourceCheckModel.AdultManNum = qModel.AdultNum;
                            vtResourceCheckModel.ChildNum = qModel.ChildNum;
                            vtResourceCheckModel.OldManNum = qModel.OldNum;
                            // Example: ReservePrice 40, child price 20, 2 adults, 1 child, 0
                            // older, count 2, deposit 10. For ProductType 1 or 2, Number is 6,
                            // TotalPayable 40×2×2 + 20×1×2 = 200 and TotalPocket 60. Otherwise
                            // children are zeroed, giving Number 4, TotalPayable 160 and
                            // TotalPocket 40.
                            if (model.ProductType == 1 || model.ProductType == 2)
                            {
                                vtResourceCheckModel.ChildNum = qModel.ChildNum;
                                vtResourceCheckModel.Number = (qModel.AdultNum+qModel.ChildNum+qModel.OldNum) * insurance.Split('^')[3].ToInt();
                                vtResourceCheckModel.TotalPayable = (vtResourceCheckModel.AdultManPrice * vtResourceCheckModel.AdultManNum * insurance.Split('^')[3].ToInt()) + (vtResourceCheckModel.ChildPrice * vtResourceCheckModel.ChildNum * insurance.Split('^')[3].ToInt()) + (vtResourceCheckModel.OldManPrice * vtResourceCheckModel.OldManNum * insurance.Split('^')[3].ToInt());
                                vtResourceCheckModel.TotalPocket = vtResourceCheckModel.Number * depPrice;

                            }
                            else
                            {
                                vtResourceCheckModel.ChildNum = 0;
                                vtResourceCheckModel.Number = (qModel.AdultNum + qModel.OldNum) * insurance.Split('^')[3].ToInt();
                                vtResourceCheckModel.TotalPayable = (vtResourceCheckModel.AdultManPrice * vtResourceCheckModel.AdultManNum * insurance.Split('^')[3].ToInt()) + (vtResourceCheckModel.ChildPrice * vtResourceCheckModel.ChildNum * insurance.Split('^')[3].ToInt()) + (vtResourceCheckModel.OldManPrice * vtResourceCheckModel.OldManNum * insurance.Split('^')[3].ToInt());
                                vtResourceCheckModel.TotalPocket = vtResourceCheckModel.Number * depPrice;

                            }

                            vtResourceCheckModel.BalanceState = 0;
                            vtResourceCheckModel.OrdersType = 1;
                            vtResourceCheckModel.SupplierName = insuranceModel.SupplierName;
                            vtResourceCheckModel.SupplierCode = insuranceModel.Supplier;
                            vtResourceCheckModel.IsValid = 1;
                            vtResourceCheckModel.IsGetMoney = 0;
                            vtResourceCheckModels.Add(vtResourceCheckModel);
                        }
                    }

                }
                }

                //针对固定资源需要的循环
                foreach (var model1 in WResourcesModels.Where(a => a.IsFixed == 1).ToList())
                {
                    var depPrice = model1.Deposit == null ? 0 : model1.Deposit;//订下金额
                    var vtResourceCheckModel = new VtResourceCheckModel();
                    vtResourceCheckModel.ResourceCheckCode =
                        DBTools.GetSeqNo("17");
                    vtResourceCheckModel.OrdersCode =
                        ordersCode;
                    // Each fixed resource (IsFixed 1) gets one check row linked to the level-1
                    // main detail row, which AddVtOrdersDetail must already have added to
                    // WOrdersDetailModels.
                    vtResourceCheckModel.OrdersDetailCode = WOrdersDetailModels.Where(a => a.OrderDetailLevel == 1).FirstOrDefault().OrderDetailCode;
                    vtResourceCheckModel.OrderSource = OrdersSource;
                    vtResourceCheckModel.ProductType =
                        model.Type;//产品类型 出境游
                    vtResourceCheckModel.TeamNum = qModel.Tram.TramNum;
                    vtResourceCheckModel.ProductCode =
                        model.InformationCode;
                    vtResourceCheckModel.LeaveDate = model.HotQuotaModel.Dates;
                    vtResourceCheckModel.ResourcesType =
                        model1.ResourcesType;
                    vtResourceCheckModel.ResourcesCode =
                        model1.ResourcesCode;
                    vtResourceCheckModel.ResourcesName =
                        model1.ResourcesName;
                    vtResourceCheckModel.AdultManPrice =
                        model1.ReservePrice;
                    vtResourceCheckModel.ChildPrice =
                        model1.ChildrenPrice == null ? 0 : model1.ChildrenPrice;
                    vtResourceCheckModel.OldManPrice =
                        model1.OldManPrice == null ? 0 : model1.OldManPrice;
                    vtResourceCheckModel.AdultAdjustPrice =
                        model1.ReservePrice;
                    vtResourceCheckModel.ChildAdjustPrice =
                        model1.ChildrenPrice == null ? 0 : model1.ChildrenPrice;
                    vtResourceCheckModel.OldAdjustPrice =
                        model1.OldManPrice == null ? 0 : model1.OldManPrice;
                    //会员资源核查的售价则为销售价
                    vtResourceCheckModel.AdultManNum = qModel.AdultNum;
                    vtResourceCheckModel.ChildNum = qModel.ChildNum;
                    vtResourceCheckModel.OldManNum = qModel.OldNum;
                    //总价
                    vtResourceCheckModel.TotalPayable = (vtResourceCheckModel.AdultManPrice * vtResourceCheckModel.AdultManNum) + ((vtResourceCheckModel.ChildPrice * vtResourceCheckModel.ChildNum) + (vtResourceCheckModel.OldManPrice * vtResourceCheckModel.OldManNum));

                    // Example: ReservePrice 1000, child price 600, null older price, 2 adults and
                    // 1 child give TotalPayable 2600 and Number 3; Deposit 200 gives TotalPocket
                    // 600. Older travellers are counted through qModel.OldNum, which only the
                    // member and big-customer paths set.
                    vtResourceCheckModel.TotalPocket =
                        (vtResourceCheckModel.AdultManNum + vtResourceCheckModel.ChildNum + vtResourceCheckModel.OldManNum) *
                        depPrice;
                    vtResourceCheckModel.Number =
                        qModel.AdultNum + qModel.ChildNum + qModel.OldNum;
                    vtResourceCheckModel.BalanceState = 0;
                    vtResourceCheckModel.OrdersType = 1;
                    vtResourceCheckModel.SupplierName = model1.SupplierName;
                    vtResourceCheckModel.SupplierCode = model1.Supplier;
                    vtResourceCheckModel.IsValid = 1;
                    vtResourceCheckModel.IsGetMoney = 0;
                    vtResourceCheckModels.Add(vtResourceCheckModel);
                }
                //判断单房差是否大于0
                if (qModel.AllsingleRoom > 0)
                {
                    // Only a non-fixed type-13 resource gets a single-room check row here; a fixed
                    // one already got a row in the loop above.
                    HotResourcesModel model2 = WResourcesModels.Where(a=>a.IsFixed == 0 && a.ResourcesType == 13).FirstOrDefault();
                    if (model2 != null)
                    {
                        int num = 0;
                        var visitors = qModel.visitor_info;
                        string[] VisitorList = visitors.Split(';');
                        // num recounts the visitors flagged "1" in field 6, the same rule that
                        // built AllsingleRoom. With ReservePrice 300 and 2 flagged travellers,
                        // TotalPayable is 600 and Number 2.
                        foreach (var visitor in VisitorList)
                        {
                            if (!string.IsNullOrEmpty(visitor))
                            {
                                string[] visitorInfoArr = visitor.Split(',');
                                if (visitorInfoArr[6] == "1") //单房差
                                {
                                    num ++;
                                }
                            }

                        }

                        var depPrice = model2.Deposit == null ? 0 : model2.Deposit;//订下金额
                        var vtResourceCheckModel = new VtResourceCheckModel();
                        vtResourceCheckModel.ResourceCheckCode =
                            DBTools.GetSeqNo("17");
                        vtResourceCheckModel.OrdersCode =
                            ordersCode;
                        // Links to the type-4 row from AddVtOrdersDetailSingleRoom; that row
                        // exists because both steps require AllsingleRoom above 0.
                        vtResourceCheckModel.OrdersDetailCode =
                            WOrdersDetailModels.Where(a => a.OrderDetailType == 4).FirstOrDefault().OrderDetailCode;
                        vtResourceCheckModel.OrderSource = OrdersSource;
                        vtResourceCheckModel.ProductType =
                            model.Type;//产品类型 出境游
                        vtResourceCheckModel.TeamNum = qModel.Tram.TramNum;
                        vtResourceCheckModel.ProductCode =
                            model.InformationCode;
                        vtResourceCheckModel.LeaveDate = model.HotQuotaModel.Dates;
                        vtResourceCheckModel.ResourcesType =
                            model2.ResourcesType;
                        vtResourceCheckModel.ResourcesCode =
                            model2.ResourcesCode;
                        vtResourceCheckModel.ResourcesName =
                            model2.ResourcesName;
                        vtResourceCheckModel.IsValid = 1;
                        vtResourceCheckModel.AdultManPrice =
                            model2.ReservePrice;
                        vtResourceCheckModel.ChildPrice =
                            model2.ChildrenPrice == null ? 0 : model2.ChildrenPrice;
                        vtResourceCheckModel.OldManPrice =
                            model2.OldManPrice == null ? 0 : model2.OldManPrice;
                        vtResourceCheckModel.AdultAdjustPrice =
                            model2.ReservePrice;
                        vtResourceCheckModel.ChildAdjustPrice =
                            model2.ChildrenPrice == null ? 0 : model2.ChildrenPrice;
                        vtResourceCheckModel.OldAdjustPrice =
                            model2.OldManPrice == null ? 0 : model2.OldManPrice;
                        vtResourceCheckModel.AdultManNum = num;
                        vtResourceCheckModel.ChildNum = 0;
                        vtResourceCheckModel.OldManNum = 0;
                        vtResourceCheckModel.TotalPayable = vtResourceCheckModel.AdultManPrice * num;
                        vtResourceCheckModel.TotalPocket =
                            num *
                            depPrice;
                        vtResourceCheckModel.Number = num;
                        vtResourceCheckModel.BalanceState = 0;
                        vtResourceCheckModel.OrdersType = 1;
                        vtResourceCheckModel.IsGetMoney = 0;
                        vtResourceCheckModel.SupplierName = model2.SupplierName;
                        vtResourceCheckModel.SupplierCode = model2.Supplier;
                        vtResourceCheckModel.IsGetMoney = 0;
                        vtResourceCheckModels.Add(vtResourceCheckModel);
                    }
                }

                // Check rows from all three groups go into the database in one batch insert.
                new VTResourceCheckService().AddVtResource(vtResourceCheckModels);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单资源核算表");
            }
        }
        /// <summary>
        /// 增加配送信息
        /// </summary>
        public void AddVtDelivery(OrderBookingQModel qModel, string orderscode)
        {
            // Delivery is recorded only when PayType is 3. DistributionInfo is '|'-separated as 0
            // address, 1 phone and 2 requirements, and the contact name is tourist_info field 0.
            // There is no try/catch, so errors surface unwrapped.
            if (qModel.PayType == 3)
            {
                var info = qModel.DistributionInfo;
                var strArr = info.Split('|');
                var deliverySite = strArr[0];
                var telsite = strArr[1];
                var imformation = strArr[2];
                var vtDeliveryModel = new VtDeliveryModel();
                vtDeliveryModel.OrdersCode = orderscode;
                vtDeliveryModel.LinkManName = qModel.tourist_info.Split(',')[0];
                vtDeliveryModel.LinkManNum =telsite;
                vtDeliveryModel.DeliveryAddress = deliverySite;
                vtDeliveryModel.DeliveryDemand =imformation;
                new VtDeliveryService().AddModel(vtDeliveryModel);
            }

        }
        /// <summary>
        /// 增加发票
        /// </summary>
        public void AddVtInvoice(OrderBookingQModel qModel, string orderscode)
        {
            // As with delivery, an invoice row is written only when PayType is 3. InvoiceInfo
            // field 0 selects the type, and only type 1 fills title, item and amount from fields 1
            // to 3. Any other type stores empty title and item.
            if (qModel.PayType == 3)
            {
                var vtInvoiceModel = new VtInvoiceModel();
                string[] InvoiceInfo = qModel.InvoiceInfo.Split('|');
                int type = InvoiceInfo[0].ToInt();
                string title = "";
                string item = "";
                string sum = "";
                if (type == 1)
                {
                    title = InvoiceInfo[1];
                    item = InvoiceInfo[2];
                    sum = InvoiceInfo[3];
                }
                vtInvoiceModel.OrdersCode = orderscode;
                vtInvoiceModel.Title = title;
                vtInvoiceModel.Item = item;
                // sum is still empty for non-type-1 invoices and is passed to Convertor.ToDecimal
                // with 0 as second argument.
                vtInvoiceModel.SumMoney = Convertor.ToDecimal(sum, 0);
                new VtInvoiceService().AddInvoice(vtInvoiceModel);
            }


        }
        /// <summary>
        /// 增加历史记录
        /// </summary>
        public void AddVTOrdersRecord(string ordersCode, int orderSource)
        {


            try
            {

                // Operation type 5 is stamped with the logged-in employee's id, the request
                // address from GetAddressIp and the role names.
                var VtRecordModel = new VtOrdersRecordModel();
                VtRecordModel.OrdersCode = ordersCode;
                VtRecordModel.OperateType = 5;
                VtRecordModel.OperateId = BELTETRA.Core.Web.GlobalContext.Current.UserInfo.EmployeeId;
                VtRecordModel.OperateIp = GetAddressIp();
                // Role names are joined with no separator, so roles A and B give "AB"; Role starts
                // null, and += on null yields the first name.
                foreach (var r in BELTETRA.Core.Web.GlobalContext.Current.LoginUserRoles)
                {
                    VtRecordModel.Role += r.RoleName;
                }
                VtRecordModel.OperateDate = DateTime.Now;
                // Sources 2 to 5 get a text label; any other source leaves OperateContent unset.
                if (orderSource == 2)VtRecordModel.OperateContent = "直客预订";
                else if (orderSource == 3)VtRecordModel.OperateContent = "同业预订";
                else if (orderSource == 4)VtRecordModel.OperateContent = "门店预订";
                else if (orderSource == 5)VtRecordModel.OperateContent = "大客户部预订";
                new VtOrdersRecordService().AddOrderRecord(VtRecordModel);
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message + "订单历史");
            }
        }
        /// <summary>
        /// 增加旅游卡记录表
        /// </summary>
        public void AddTravelCardExpendHistory(OrderBookingQModel qModel, string OrderCode)
        {

            // The spend is stored as a negative amount, and AccountBalance as the balance before
            // minus the amount used: 2000 and 1500 give −1500 and 500. qModel.TravelCardBalance
            // must therefore hold the balance before this order.
            var travelModel = new MemTravelCardExpendHistoryModel();
            travelModel.ProductType = qModel.ProductType;
            //消费价格
            travelModel.UsedCardPrice = -Convert.ToDecimal(qModel.UseTravelCardBance);
            //消费时间
            travelModel.ExpendDate = DateTime.Now;
            //账户
            travelModel.AccountId = qModel.MemberModel.AccountId;
            //旅游卡表原有余额
            travelModel.AccountBalance = qModel.TravelCardBalance - qModel.UseTravelCardBance;
            travelModel.OrdersCode = OrderCode;
            new MemTravelCardExpendHistoryService().AddTravelCardExpendHistory(travelModel);
        }
        /// <summary>
        ///增加收支记录和退款收入表 VT_ProceedsRefund
        /// </summary>
        public void AddProceedsRefund(decimal travelPrice, string orderscode, string orderdetailCode, OrderBookingQModel qModel)
        {
            //付款不为空（钱）
            if (travelPrice > 0)
            {
                //实例化实体
                VtProceedsRefundService vtProceedsRefundModel = new VtProceedsRefundService();
                //存储实体
                VtProceedsRefundModel vtProceedsRefund = new VtProceedsRefundModel()
                    {
                        OrdersCode = orderscode,
                        ProceedsRefundCode = DBTools.GetSeqNo("18"),
                        OrdersDetailCode = orderdetailCode,
                        OpType = 1,
                        Type = 11,
                        ProceedsChannel = 2,
                        IsPay = 0,
                        IsReceive = 0,
                        ReceiveRefundSum = travelPrice,
                        ProceedsRefundDate = DBTools.GetSysDate(),
                        AddSum = 0,
                        ProceedsRefundType = 1,
                        TradeNo = "账户：" + qModel.MemberModel.MemberId + "   " +
                                  qModel.MemberModel.CnName
                    };
                 //新增到数据库
                vtProceedsRefundModel.Insert(vtProceedsRefund);

            }
        }
        /// <summary>
        /// 增加门店价格详细表
        /// </summary>
        public void AddVTShopPrice(OrderBookingQModel qModel, string ordersCode,decimal SpecialPrice,decimal baoxianPrice,decimal singleRoomPrice)
        {
            try
            {
                var vtShopPriceModel = new VtShopPriceModel();
                vtShopPriceModel.OrdersCode = ordersCode;
                // Each price is read from PriceInfo fields 6 and 7 only when that group has
                // travellers; a zero count leaves the price at 0 without reading the field.
                if(qModel.AdultNum>0)
                   vtShopPriceModel.AdultPrice = Convertor.ToDecimal(qModel.PriceInfo.Split('|')[6], 0);
                else vtShopPriceModel.AdultPrice = 0;
                if(qModel.ChildNum>0)
                   vtShopPriceModel.ChildPrice = Convertor.ToDecimal(qModel.PriceInfo.Split('|')[7], 0);
                else
                    vtShopPriceModel.ChildPrice = 0;
                vtShopPriceModel.OldPrice = 0;
                // Example: adult 1800, child 900, 2 adults and 1 child, special 300, insurance 150
                // and single room 300 give 3600 + 900 − 300 + 150 + 300 = 4650.
                vtShopPriceModel.Price =vtShopPriceModel.AdultPrice * qModel.AdultNum + vtShopPriceModel.ChildPrice * qModel.ChildNum - SpecialPrice + baoxianPrice + singleRoomPrice;
                new VTShopPriceService().AddShopPrice(vtShopPriceModel);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "门店价格表");
            }
        }
        /// <summary>
        /// 获得资源详细表
        /// </summary>
        public void GetResurancesModels(HotInformationModel model, OrderBookingQModel qModel)
        {
            var resModels = new List<HotResourcesModel>();
            // Loads every resource tied to the quota row through Hot_Quota_Resources, projecting
            // prices, type, fixed flag, deposit and supplier. The result replaces
            // WResourcesModels, so this must run before the writers that read it.
            resModels = (from a in _session.GetAll<Persistence.Hot_Quota_Resources>()
                         where a.QuotaNum == model.HotQuotaModel.QuotaCode
                         select new HotResourcesModel
                         {
                             ResourcesCode = a.Hot_Resources.ResourcesCode,
                             ResourcesName = a.Hot_Resources.ResourcesName,
                             ReservePrice = a.Hot_Resources.ReservePrice,
                             ChildrenPrice = a.Hot_Resources.ChildrenPrice,
                             OldManPrice = a.Hot_Resources.OldManPrice,
                             SupplierName = a.Crm_Supplier.SupplierName,
                             ResourcesType = a.Hot_Resources.ResourcesType,
                             ResourcesId = a.Hot_Resources.ResourcesId,
                             IsAvlid = a.Hot_Resources.IsAvlid,
                             IsFixed = a.Hot_Resources.IsFixed,
                             Deposit = a.Hot_Resources.Deposit,
                             Supplier = a.Hot_Resources.Supplier

                         }).ToList();
            WResourcesModels = resModels;
            
            // Each insurance item's resource is appended by code after the quota resources. An
            // item repeated in the string, or one already linked to the quota, then appears more
            // than once; AddVtResourceCheck takes the first match.
            if (qModel.insurance != null && qModel.insurance!="")
            {
                string[] insuranceInfoArr = qModel.insurance.Split('|');
                foreach (var insurance in insuranceInfoArr)
                {
                    if (!insurance.IsNullOrEmpty())
                    {
                        var resourcecode = new HotSubjoinProductService().GetHotSubjoinProductModel(insurance.Split('^')[2]).ResourcesCode;
                        WResourcesModels.Add(new ResourceService().GetResourcesModelByResourceCode(resourcecode));
                    }

                }
            }
        }
        #endregion
        #region 获取IP
        /// <summary>
        /// 官网获取用户互联网地址
        /// </summary>
        /// <returns>官网用户地址IP</returns>
        public string GetAddressIp()
        {
            //这里还是不用在MODEL添加ip属性了 在这里直接来获取ip
            var ip = global::System.Web.HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            // X-Forwarded-For is preferred, and REMOTE_ADDR is used when it is empty. The header
            // is returned as sent and may list several comma-separated addresses. Both branches
            // return ip, so null is possible, and HttpContext.Current must be set, which holds
            // only inside a web request.
            if (string.IsNullOrEmpty(ip))
            {
                ip = global::System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
            }

            if (ip != null && ip != string.Empty)
            {
                return ip;
            }
            return ip;
        }
        #endregion
    }
}
