/*
 * Handles changes to vacation orders after booking: cancellation, field updates, release of held
 * quota, reversal of member points, per-traveller insurance and single-room supplements. Most
 * order writes go through UpdateOrder, which finds the order by the code in the first parameter,
 * sets each named property by reflection, saves, and clears cached order entries. InsertInsurance
 * first calls ClearTravellerInsurance, which deletes the product's earlier rows and subtracts
 * their total. It then adds new traveller insurance rows, a level-2 detail row and a settlement
 * record, and adds the new total to the order. UpdateSingleRoom and DeleteSingleRoom set a
 * traveller's flag first and then let UpdateResouseCheck rebuild the single-room settlement,
 * detail and order total. Every method shares the inherited _session and the service objects held
 * in the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using System.Linq.Expressions;
using BELTETRA.Biz.Member;
using System.Web.UI.WebControls;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.NewModels.Model.Member;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation.OrderQModel;
using System.Data;
using BELTETRA.NewModels.QModel.Vacation;
using BELTETRA.Core;   
namespace BELTETRA.Biz.Vacation.OrderManager
{
    public partial class VtMainOrder : BaseService<VT_Orders>
    {
        /// <summary>
        /// Service objects created once per VtMainOrder and shared by all its methods;
        /// _resourceCheckService and _SerResourceCheck are two separate instances of the same
        /// service type.
        /// </summary>
        VTOrdersService _service = new VTOrdersService();
        VtOrdersGetService _orderGetService = new VtOrdersGetService();
        VTOrdersDetailService _orderDetailService = new VTOrdersDetailService();
        VTTravellerInsuranceService _travellerInsurance = new VTTravellerInsuranceService();
        VTResourceCheckService _resourceCheckService = new VTResourceCheckService();
        HotSubjoinProductService _SerSubjoinProduct = new HotSubjoinProductService();
        VTResourceCheckService _SerResourceCheck = new VTResourceCheckService();
        ProductBaseInfoService _SerProductInfo = new ProductBaseInfoService();
        VTTravellerService _travellerService = new VTTravellerService();
        ResourceService _resourceService = new ResourceService();
        /// <summary>
        /// 取消订单到期释放订单预占机票库位的方法
        /// </summary>
        /// <param name="code"></param>
        public void ClearBit(string code)
        {
            // The order is read only to map its OrderSource to the channel type used for the
            // Hot_Channels lookup: source 3 gives 2, source 4 gives 3, anything else 1.
            VtOrdersModel order = GetOrder(code);                               //得到订单的详情
            int _ChannelsType = 1;
            if (new int[] { 3 }.Contains(order.OrderSource))
                _ChannelsType = 2;
            else if (new int[] { 4 }.Contains(order.OrderSource))
                _ChannelsType = 3;

            // A second read of the same order reassigns 2 for sources 3 and 4. After both checks,
            // source 3 or 4 ends as 2 and every other source stays 1; for example, source 4 first
            // gets 3 and then 2.
            var _order = new VTOrdersService().GetOrdersByCode(code);
            if (new int[] { 3, 4 }.Contains(_order.OrderSource))
                _ChannelsType = 2;  
            // The valid level-1 detail row supplies the product code, departure date and passenger
            // counts that decide which quota rows are changed and by how much.
            var query = _session.GetAll<VT_OrdersDetail>().Where(temp=>temp.OrdersCode==code&&temp.OrderDetailLevel==1&&temp.IsAvlid==1).FirstOrDefault();    //根据订单号得到订单详情
             
            // The product's channel row for the chosen channel type; its UserQuota is reduced
            // further down.
            var query3 = _session.GetAll<Hot_Channels>().Where(temp3=>temp3.InformationNum==query.ProductCode&&temp3.ChannelsType==_ChannelsType).FirstOrDefault();  //根据产品编号得到制定渠道
            // The daily quota row for that channel on the order's departure date.
            var query4 = _session.GetAll<Hot_Quota>().Where(temp4=>temp4.ChannelsCode==query3.ChannelsCode && temp4.Dates ==query.LeaveDate ).FirstOrDefault();  //根据渠道编号与出团时间
            // Seats to release are adults plus seniors, and children count only when the daily
            // quota is flagged IsOccupiedQuota 1. Example: 2 adults, 1 senior and 1 child give 4
            // with the flag set and 3 without it. If any count is null, the int? sum is null and
            // the later .Value throws.
            int? PersonNum = query.AdultNum + query.OldNum;
            if (query4.IsOccupiedQuota==1)
                {
                    PersonNum = PersonNum + query.ChildrenNum;
                }

            VT_Orders query1 = _session.GetAll().Where(temp1 => temp1.OrdersCode == code).FirstOrDefault() ;
            int? query5 = _session.GetAll<Team_Orders>().Where(temp6=>temp6.TeamNum==query1.TeamNum).Sum(a=>a.Number); 
            //机票预占剩余库存查询语句
            Hot_TolQuota query2 = _session.GetAll<Hot_TolQuota>().Where(temp2 => temp2.InformationNum == query.ProductCode).FirstOrDefault();

            // Used and available are moved by the same count, so their sum on the product's total
            // quota row stays unchanged.
            query2.UsedQuota = query2.UsedQuota - PersonNum.Value;                                                  //已占名额减去人数
            query2.AvailQuota = query2.AvailQuota + PersonNum.Value;                                                //可占名额加上人数

            // Each of the three quota rows is committed by its own SubmitChanges, so the release
            // is saved in three separate steps.
            _session.SubmitChanges();

            // On the channel row, only the used count is lowered; it has no matching available
            // field to raise here.
            query3.UserQuota = query3.UserQuota - PersonNum.Value;
            _session.SubmitChanges();
            // Same paired move on the daily quota row: available goes up and used goes down by the
            // released seats.
            query4.AvailableQuota = query4.AvailableQuota + PersonNum.Value;
            query4.UsedQuota = query4.UsedQuota - PersonNum.Value;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 更新订单信息
        /// </summary>
        /// <param name="pars"></param>
        public Int64 UpdateOrder(Parameter[] pars)
        {
            // pars[0] must carry the order code: its value and the stored OrdersCode are both
            // trimmed before they are compared. If no order matches, order is null and the next
            // line throws.
            VT_Orders order = _session.GetAll().Where(code => code.OrdersCode.Trim() == pars[0].DefaultValue.Trim()).Select(l => l).FirstOrDefault();
            // The order is loaded again by its id; the reflected property writes below are applied
            // to this instance and saved by SubmitChanges.
            var order1 = _session.GetById(order.OrderId);
            // Every parameter is written, the lookup code included, to the VT_Orders property with
            // the same Name. A name with no matching property makes GetProperty return null and
            // SetValue throw. Int32, DateTime and Decimal values are converted from their string
            // form, and any other DbType is assigned as the raw string; for example ("OrderState",
            // Int32, "3") sets OrderState to 3.
            foreach (var p in pars)
            {
                if (p.DbType == global::System.Data.DbType.Int32)
                    order1.GetType().GetProperty((p).Name).SetValue(order1, Convert.ToInt32(p.DefaultValue), null);
                else if (p.DbType == global::System.Data.DbType.DateTime)
                    order1.GetType().GetProperty((p).Name).SetValue(order1, Convert.ToDateTime(p.DefaultValue), null);
                else if (p.DbType == global::System.Data.DbType.Decimal)
                    order1.GetType().GetProperty((p).Name).SetValue(order1, Convert.ToDecimal(p.DefaultValue), null);
                else
                    order1.GetType().GetProperty((p).Name).SetValue(order1, p.DefaultValue, null);
            }
            _session.SubmitChanges();
            // Runs only after the save succeeds and removes cache entries under the order key
            // prefix, so later order reads are not served from the cache.
            BELTETRA.Core.DataCache.RemovePrefixCache("CacheKey=Order|");
            // The order's primary key is returned, not its code.
            return order1.OrderId;
        }
        
        /// <summary>
        /// 取消订单
        /// </summary>
        /// <param name="code">订单号</param>
        public void CancelOrder(string code)
        {
            // OrdersCode must come first because UpdateOrder finds the order through pars[0];
            // OrderState 3 is the same value CancelOrderProcess writes.
            Parameter[] order = { new Parameter("OrdersCode", DbType.String, code), new Parameter("OrderState", DbType.Int32, "3") };
            this.UpdateOrder(order);
        }

        /// <summary>
        /// 取消订单关联方法
        /// </summary>
        /// <param name="code"></param>
        public void CancelOrderProcess(string code)
        {
            // The order is read for its paid amount, source and product type, which decide the
            // operate state written on cancel.
            VtOrdersModel order = _service.GetOrdersByCode(code);       //订单详情
            // If no branch below matches, 0 is written as the OperateState.
            int state = 0;
            // Only unpaid orders are cancelled; any non-zero TotalPaid leaves the order untouched.
            // A null TotalPaid makes .Value throw.
            if (order.TotalPaid.Value.Equals(0))
            {
                // For product type 1, offline sources 1, 2 and 5 get 309 and online sources 3 and
                // 4 get 208.
                if (new int[] { 1,2,5}.Contains(order.OrderSource) && order.ProductType == 1)       //线下订单
                {
                    state = 309;
                }
                else if (new int[] { 3,4 }.Contains(order.OrderSource) && order.ProductType == 1)    //线上订单
                {
                    state = 208;
                }

                //如果产品类型为签证，机票，酒店
                if (new int[] {2,3,4}.Contains(order.ProductType))
                {
                    //得到按订单添加先后时间的订单操作记录
                    var lis = _orderGetService.GetList(code, new int[] { 0, 1 }).OrderByDescending(a => a.Id).ToList();
                    //如果取消操作之前的操作为“暂不确认，不需预定”
                    if (lis.Where(a => a.OperatState == 504 || a.OperatState == 503).Count() == 0)
                    {
                        // With no 503 or 504 in the history, the state is 511. Any 504 also gives
                        // 511, so 105 results only when 503 appears and 504 does not. Example: a
                        // history with both 503 and 504 gives 511.
                        state = 511;
                    }
                        //如果订单处于申请取消状态
                    else if (lis.Where(a => a.OperatState == 504).Count() > 0)
                    {
                        state = 511;
                    }
                        //如果订单处于申请确认状态
                    else if (lis.Where(a => a.OperatState == 503).Count() > 0)
                    {
                        state = 105;
                    }
                }
                //定义订单更新参数集合
                Parameter[] par = { new Parameter("OrdersCode", DbType.String, code), new Parameter("OrderState", DbType.Int32, "3"), new Parameter("TotalAccounts", DbType.Decimal, "0"), new Parameter("ModifiedDate", DbType.DateTime, DateTime.Now.ToString()), new Parameter("OperateState", DbType.Int32, state.ToString()) };
                this.UpdateOrder(par);
            }
            
        }

        /// <summary>
        /// 更新订单的状态
        /// </summary>
        /// <param name="code"></param>
        /// <param name="state"></param>
        public void UpdateOrderState(string code, int state)
        {
            //定义订单更新参数集合
            Parameter[] order = { new Parameter("OrdersCode", DbType.String, code), new Parameter("OrderState", DbType.Int32, state.ToString()) };
            // The state goes in as a string and UpdateOrder converts it back to Int32.
            this.UpdateOrder(order);
        }

        /// <summary>
        /// 更新订单总费用
        /// </summary>
        /// <param name="code"></param>
        /// <param name="money"></param>
        public void UpdateTotalAccounts(string code, decimal money)
        {
            // Callers in this class pass a signed amount: positive to add charges and negative (-1
            // * total) when charges are removed.
            _service.UpdateOrderTotalAccounts(code, money);
        }

        /// <summary>
        /// 更新订单操作状态
        /// </summary>
        /// <param name="code"></param>
        /// <param name="stateCode"></param>
        public void UpdateOrderOperateState(string code, int stateCode)
        {
            //定义订单操作状态集合
            Parameter[] par = { new Parameter("OrdersCode", DbType.String, code), new Parameter("OperateState", DbType.Int32, stateCode.ToString()) };
            // The new operate state is written first, and the order is then read back, so the
            // check below uses the stored value.
            this.UpdateOrder(par);
            //操作结果不是处理中的
            var order = this.GetOrder(code);
            // These codes count as still in progress. When the saved state is not one of them, all
            // get records for the order are cleared through ClearOrderAllGet; for example 309
            // triggers the clear and 101 does not.
            int[] OperateState = { 101, 201, 206, 301, 304, 307, 401, 404, 501, 505,507,513, 601, 604, 607, 701, 1001,409,412 };
            if (!OperateState.Contains(order.OperateState))
            {
                _orderGetService.ClearOrderAllGet(code);
            }
        }

        /// <summary>
        /// 取消已发放的积分
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public void CancelIntegral(string code)
        {
            // Any exception in the steps below is caught and ignored, so the method returns
            // quietly, and steps that already ran stay done.
            try
            {
                // Only the stored OrdersCode is trimmed; the code passed in is compared exactly as
                // given.
                VT_Orders model = _session.GetAll().Where(a => a.OrdersCode.Trim() == code).Select(l => l).FirstOrDefault();
                if (model != null)
                {
                    //取消订单积分时要取消发放的积分
                    HisMemberPointsEventService hpEvent = new HisMemberPointsEventService();
                    HisMemberPointsEventModel hpModel = new HisMemberPointsEventModel();
                    // MemberId must have a value; the same member id drives both the points-event
                    // update and the account deduction.
                    hpModel.Memberid = Convert.ToInt32(model.MemberId.Value);
                    hpModel.OrdersCode = model.OrdersCode;
                    // The points record is fetched for this member and order, and its status is
                    // updated only when a record was found.
                    var hpList = hpEvent.GetOrderPayInListByCode(hpModel);
                    if (hpList != null)
                        hpEvent.UpdateMemberPointsEventStatu(hpModel);  //取消已发放的积分

                    MemAccountService accountSer = new MemAccountService();
                    MemAccountModel accountmodel = new MemAccountModel();
                    accountmodel.MemberId = Convert.ToInt32(hpModel.Memberid);  //根据会员编号更新会员账户信息
                    // The Points of the record fetched above are deducted from the member's
                    // account.
                    accountSer.CancelMemAccountPoint(accountmodel, hpList.Points); 
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// 获取订单详情
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public VtOrdersModel GetOrder(string code)
        {
            // Thin pass-through to VTOrdersService; the other methods use it for order-level
            // fields such as OrderSource, TeamNum and ProductType.
            return _service.GetOrdersByCode(code);
        }

        /// <summary>
        /// 得到订单详情
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public VtOrdersDetailModel GetOrderDetail(string code)
        {
            // Returns the order detail whose product code, headcount, departure date and prices
            // the insurance and single-room methods copy.
            return _orderDetailService.GetVtOrdersDetailByOrderCode(code);
        }

        /// <summary>
        /// 插入一种保险
        /// </summary>
        public void InsertInsurance(string subjoinProductCode, string orderCode, int count,string Remark,B2COrderQModels GetModel,string[] subOrderPars)
        {
            // A count of 0 or -1 means no insurance is bought. The method returns before clearing,
            // so insurance already held for this product stays in place.
            if (count == 0 || count == -1)
            {
                return;
            }
            // totalAccount is the charge that the new detail row, the settlement record and the
            // order total all receive below.
            decimal totalAccount = 0;   //定义该项目的总价

            //清空该保险下的游客
            this.ClearTravellerInsurance(orderCode, subjoinProductCode);

            //定义套餐产品对象
            HotSubjoinProductModel Mainsubjoin = _SerSubjoinProduct.GetHotSubjoinProductModels((int)States.Valid, -1)
                                                .Where(a => a.SubjoinProductCode == subjoinProductCode).First();

            //定义对于线上线下  不需要保险的订单的判断
            var _Resource = new ResourceService().GetResourcesModelByResourceCode(Mainsubjoin.ResourcesCode);     //查询详细的保险产品对象
            // This detail supplies the detail code, product code and departure date for the
            // settlement record built further down.
            var Ordersdeltails = _orderDetailService.GetVtOrdersDetailByOrderCode(orderCode);       //查询出的此订单的保险详情
            // Order-level fields are read here for the settlement record: source, team number and
            // product type.
            var _Model = GetOrder(orderCode);       //订单详情
            // The default charge is price × count × headcount from the order detail; for example
            // price 50, count 2 and headcount 3 give 300.
            totalAccount = Mainsubjoin.SubjoinProductPrice * (int)count * GetOrderDetail(orderCode).Headcount.Value;
            // Isinformation turns false for product types 3 and 4, which limits insurance to adult
            // travellers and prices it by their number.
            bool Isinformation = true;          //是否为产品 
            // The product's base info is looked up by the detail's product code; its ProductType
            // picks the pricing rule.
            var  _Information = _SerProductInfo.GetProductBaseInfoByCode(new HotInformationModel { InformationCode = GetOrderDetail(orderCode).ProductCode });
            if (new int[] { 3, 4 }.Contains(_Information.ProductType))
                Isinformation = false;
            //保险要买几份计算该份保险均为多少钱分配和该份保险的出团日期均和出团时间
            var travellerlist = (from temp in _session.GetAll<VT_Traveller>()   //游客表
                                 where temp.OrdersCode == orderCode && temp.IsAvlid == (int)TravellerStatus.Effective
                                 select temp).ToList();
            // For types 3 and 4, only adult travellers are kept, and the total is recomputed from
            // their count. Example: price 50, count 2 and 2 adults give 200, even when the
            // headcount is 3.
            if (!Isinformation)
                travellerlist = travellerlist.FindAll(a => a.TravellerType == (int)TravellerType.AdultMany);
            //如果产品类型为附加保险,根据类型进行计费
            if (new int[] { 3, 4 }.Contains(_Information.ProductType))
                totalAccount = Mainsubjoin.SubjoinProductPrice * (int)count * travellerlist.Count;

            //循环得到游客集合   每个游客加一种保险
            foreach (var a in travellerlist)
            {
                //每加一种保险每个游客都使用一份保险 
                VtTravellerInsuranceModel _VtModel = new VtTravellerInsuranceModel();
                // Each traveller's insurance row gets its own code from sequence series "15".
                _VtModel.TravellerInsuranceCode = DBTools.GetSeqNo("15");
                _VtModel.TravellerCode = a.TravellerCode;
                _VtModel.OrdersCode = orderCode;
                _VtModel.SubjoinProductCode = subjoinProductCode;
                _VtModel.Price = Mainsubjoin.SubjoinProductPrice;
                // Number is the copies per traveller and Amount is that traveller's cost; for
                // example price 50 with count 2 gives Amount 100.
                _VtModel.Number = count;                           //该额度要等与新加上的总保险份数
                _VtModel.Amount = _VtModel.Price * ((int)count);        //加上的保险总额
                // Rows are created with State 1 and all three dates set to the current time.
                _VtModel.State = 1;
                _VtModel.BuyDate = DateTime.Now;
                _VtModel.CreatedDate = DateTime.Now;
                _VtModel.ModifiedDate = DateTime.Now;
                _travellerInsurance.Insert(_VtModel);
            }

            //第二个订单详情表  添加二级详情表选择保险的费用并更新订单
            B2COrderQModels model = GetModel;
            // The detail-code prefix joins the product model's Type and the order's ProductType as
            // strings, so Type 1 and ProductType 1 give "11".
            string ordercodePrefix = model.ProductModel.Type.ToString() + model.OrderModel.ProductType.ToString();
            VtOrdersDetailModel thesecondmodel = new VtOrdersDetailModel();        //二级详情表一级的订单编号要是一样的                      
            thesecondmodel.OrderDetailCode = DBTools.GetSeqNo("09", ordercodePrefix);
            thesecondmodel.ResourcesCode = Mainsubjoin.SubjoinProductCode;
            thesecondmodel.OrdersCode = orderCode;
            // A level-2 row of type 1 whose ResourcesCode is the subjoin product code.
            // ClearTravellerInsurance(orderCode, subjoinProductCode) matches exactly these fields,
            // together with a valid IsAvlid, when it later removes this row.
            thesecondmodel.OrderDetailLevel = 2;
            thesecondmodel.CreateDate = DateTime.Now;
            thesecondmodel.ModifiedDate = DateTime.Now;
            // For this insurance row, LeaveDate is set to the current time, not to the tour's
            // departure date.
            thesecondmodel.LeaveDate = DateTime.Now;
            //添加二级订单详情表（保险）
            thesecondmodel.IsAvlid = 1;
            thesecondmodel.OrderDetailType = 1;
            thesecondmodel.TotalAccounts = totalAccount;
            thesecondmodel.Remark = Remark;
            // subOrderPars needs at least two entries: index 0 is the sub-order detail code and
            // index 1 the department code.
            thesecondmodel.SubOrdersDetailCode = subOrderPars[0];
            thesecondmodel.Departmentcode = subOrderPars[1];
            _orderDetailService.AddVTOrderDetail(thesecondmodel);

            //资源对象
            HotResourcesModel resource = _resourceService.GetHotResourcesByCode(new HotResourcesModel { ResourcesCode = Mainsubjoin.ResourcesCode });
            //游客集合
            var TravellerInsuranceList = (from a in _session.GetAll<VT_Traveller_Insurance>()
                                          join b in _session.GetAll<VT_Traveller>() on a.TravellerCode equals b.TravellerCode
                                          where a.OrdersCode == orderCode
                                          select b).ToList();
            //填写结算单的信息
            var _resourceCheck = new VtResourceCheckModel()
            {
                ResourceCheckCode = DBTools.GetSeqNo("17"),
                OrdersCode = orderCode,
                OrdersDetailCode = Ordersdeltails.OrderDetailCode,
                OrderSource = _Model.OrderSource,
                TeamNum = _Model.TeamNum,
                ProductType = _Model.ProductType,
                ProductCode = Ordersdeltails.ProductCode,
                LeaveDate = Ordersdeltails.LeaveDate,
                ResourcesType = (int)OrdersDetailType.Insurance,
                ResourcesCode = Mainsubjoin.ResourcesCode,
                ResourcesName = _Resource.ResourcesName,
                Number = travellerlist.Count,//数量
                TotalPayable = totalAccount,//应付总计
                BalanceState = (int)CheckState.UnSettled,
                OrdersType = (int)CheckOrderType.UnAccounted,
                IsValid = (int)IsValid.Normal,
                IsGetMoney = 0,
                SupplierCode = resource.Supplier,
                SupplierName = _Resource.SupplierName,
                AdultManNum = TravellerInsuranceList.Count(a => a.TravellerType == (int)TravellerType.AdultMany),
                ChildNum = TravellerInsuranceList.Count(a => a.TravellerType == (int)TravellerType.Children),
                AdultManPrice = resource.ReservePrice,
                ChildPrice = resource.ChildrenPrice,
                AdultAdjustPrice = resource.ReservePrice,
                ChildAdjustPrice = resource.ChildrenPrice,
                TotalPocket = 0
            };
           
            // The settlement record's ResourcesCode is the subjoin product's ResourcesCode, which
            // both ClearTravellerInsurance overloads match on. Its adult and child counts come
            // from every insurance row of the order joined to travellers, one per row, not only
            // this product. The order total then grows by totalAccount, after the clear step has
            // subtracted the earlier amount.
            _resourceCheckService.AddVtResource(new List<VtResourceCheckModel> { _resourceCheck });
            //改变订单的总价格  船票  加上机票等
            this.UpdateTotalAccounts(orderCode, totalAccount);
        }

        /// <summary>
        /// 清空一种保险选择的所有传递价格
        /// </summary>
        public void ClearTravellerInsurance(string orderCode, string subjoinProductCode)
        {

            // Sum of the removed detail rows; it stays 0 when nothing matches, and then the order
            // total is not touched.
            decimal totalAccount = 0;   //定义总价格

            // First() throws if the code is not among the valid subjoin products, before anything
            // is deleted.
            var subjoinProduct = _SerSubjoinProduct.GetHotSubjoinProductModels((int)States.Valid, -1)
                                                .Where(a => a.SubjoinProductCode == subjoinProductCode).First();

            //清除游客保险
            var TravellerInsuranceList = (from temp in _session.GetAll<VT_Traveller_Insurance>()
                                          where temp.OrdersCode == orderCode && temp.SubjoinProductCode == subjoinProductCode
                                          select temp).ToList();

            // Each traveller insurance row is deleted and submitted one at a time.
            foreach (var p in TravellerInsuranceList)
            {
                _session.DeleteBy<VT_Traveller_Insurance>(p);
                _session.SubmitChanges();
            }
            //清除订单详情
            var OrderDetail = _session.GetAll<VT_OrdersDetail>()
                    .Where(a => a.OrdersCode == orderCode && a.ResourcesCode == subjoinProduct.SubjoinProductCode &&
                 a.IsAvlid == (int)OrderDetailState.Valid && a.OrderDetailType == 1);
            // The Count check keeps Sum from running on an empty set, leaving totalAccount at 0.
            if (OrderDetail.Count() > 0)
                totalAccount = OrderDetail.Sum(a => a.TotalAccounts);
            // The rows are loaded into a list before deleting, so the deletes do not change the
            // set being iterated.
            var OrderDetailList = OrderDetail.ToList();

            foreach (var p in OrderDetailList)
            {

                _orderDetailService.Delete(p.OrderDetailId);
            }
            //清除结算单信息
            var _resourceCheckList = (from temp in _session.GetAll<VT_ResourceCheck>()
                                      where temp.OrdersCode == orderCode && temp.ResourcesCode == subjoinProduct.ResourcesCode
                                      select temp).ToList();

            // Settlement records matched on the product's ResourcesCode are deleted, and the order
            // total is then lowered by the removed detail sum, for example by 300 after a 300
            // detail row.
            foreach (var p in _resourceCheckList)
            {
                _resourceCheckService.Delete(p.Id);
            }
            //更新总订单价格
            if (totalAccount != 0)
                this.UpdateTotalAccounts(orderCode, -1 * totalAccount);
        }

        /// <summary>
        /// 清空一种保险选择的所有传递价格
        /// </summary>
        public void ClearTravellerInsurance(string InsuranceCode,string orderCode,string resourceCode)
        {

            // The amount of the single insurance row removed, which is then taken off the detail
            // row, the settlement record and the order.
            decimal totalAccount = 0;   //定义总价格

            //清除游客保险
            var TravellerInsurance = (from temp in _session.GetAll<VT_Traveller_Insurance>()
                                          where temp.OrdersCode == orderCode && temp.SubjoinProductCode == resourceCode 
                                      select temp).ToList().Where(a=>a.TravellerInsuranceCode==InsuranceCode).First();

            // The amount removed is Price × Number of that row; for example price 50 and 2 copies
            // give 100.
            if (TravellerInsurance != null)
            {
                totalAccount =(decimal) TravellerInsurance.Price * TravellerInsurance.Number.Value;
                _session.DeleteBy<VT_Traveller_Insurance>(TravellerInsurance);
                _session.SubmitChanges();
            }

            //清除订单详情
            var OrderDetail = _orderDetailService.GetResourceInsurance(orderCode, resourceCode);
            // The insurance detail for this product is lowered by that amount and saved through
            // UpdateTotalPocket. It is deleted only when it reaches exactly 0.
            OrderDetail.TotalAccounts = OrderDetail.TotalAccounts - totalAccount;
            _orderDetailService.UpdateTotalPocket(OrderDetail);

            //TotalAccounts为0的话同时清除详细数据
            if (OrderDetail.TotalAccounts.Equals(0))
                _orderDetailService.Delete(OrderDetail.OrderDetailId);

            //清除结算单信息
            var _resource = _SerSubjoinProduct.GetHotSubjoinProductModel(resourceCode);
            // resourceCode here is a subjoin product code, so it is mapped to its ResourcesCode
            // before the settlement records are matched.
            var _resourceCheckList = (from temp in _session.GetAll<VT_ResourceCheck>()
                                      where temp.OrdersCode == orderCode && temp.ResourcesCode == _resource.ResourcesCode
                                      select temp).ToList();

            // Only the first matching settlement record is adjusted. Example: payable 300 and
            // number 3, after removing 100 and 2 copies, become 200 and 1.
            if (_resourceCheckList.Count > 0)
            {
                var firstmodel = _resourceCheckList.FirstOrDefault();
                firstmodel.TotalPayable = firstmodel.TotalPayable - totalAccount;
                firstmodel.Number = firstmodel.Number - TravellerInsurance.Number;
                _resourceCheckService.UpdateResource(AutoMapper.ToMap(firstmodel,new VtResourceCheckModel()));
                //如果删除保单后医疗结算单0数量0价格  删除结算单
                if (firstmodel.TotalPayable.Value.Equals(0) && firstmodel.Number.Value.Equals(0))
                {
                    // The record is deleted only when payable and number are both 0; it is
                    // reloaded first, and removed only if it carries an order code.
                    var _resourceCheckModel = _SerResourceCheck.GetResourceCheck(_resource.ResourcesCode, orderCode);
                    if (_resourceCheckModel != null && !string.IsNullOrEmpty(_resourceCheckModel.OrdersCode))
                        _SerResourceCheck.Delete(_resourceCheckModel.Id);
                }
                
            }
           
            //更新总订单价格
            if (totalAccount != 0)
                this.UpdateTotalAccounts(orderCode, -1 * totalAccount);
        }

        /// <summary>
        ///  设置是否单房差
        /// </summary>
        /// <param name="code"></param>
        public void UpdateRoom(string code, string TravellerCode, int IsOneRoom)
        {
            // Loads the traveller, sets only the IsOneRoom flag and saves it; code is not used.
            VtTravellerModel _model = _travellerService.QueryTraveller(TravellerCode);
            _model.IsOneRoom = IsOneRoom;
            _travellerService.UpdateVTTraveller(_model);
        }

        /// <summary>
        /// 删除游客是否显示单房差审核状态
        /// </summary>
        /// <param name="code"></param>
        public void DeleteSingleRoom(string code, string TravellerCode, int _Num)
        {
            // The model from GetSingleRoom provides the per-person single-room amount. Nothing
            // changes unless its TotalAccounts is above 0.
            var _model = GetSingleRoom(code);
            if (_model.TotalAccounts > 0)
            {
                // The flag is saved before the recalculation, so UpdateResouseCheck counts this
                // traveller as no longer wanting a single room.
                UpdateRoom(code, TravellerCode, (int)IsOneRoom.NO);
                UpdateResouseCheck(code, TravellerCode, _model, _Num);
            }
        }

        /// <summary>
        /// 更新游客信息显示单房差审核状态
        /// </summary>
        /// <param name="code"></param>
        public void UpdateSingleRoom(string code, string TravellerCode,int _Num)
        {
            // Same guard as DeleteSingleRoom: nothing changes unless the single-room amount is
            // above 0.
            var _model = GetSingleRoom(code);
            if (_model.TotalAccounts > 0)
            {
                // The flag is saved first, so the recount in UpdateResouseCheck includes this
                // traveller.
                UpdateRoom(code, TravellerCode, (int)IsOneRoom.Yes);
                UpdateResouseCheck(code, TravellerCode, _model, _Num);
            }
        }

        /// <summary>
        /// 添加删除改变单房差结算单 ,详细单 ,订单金额
        /// </summary>
        /// <param name="code">订单号</param>
        /// <param name="TravellerCode">游客编号</param>
        /// <param name="SingleRoomMoney">一个人的单房差</param>
        /// <param name="_Num">展开数量改变+1，-1</param>
        public void UpdateResouseCheck(string code, string TravellerCode, VtOrdersModel SingleRoomMoney, int _Num)
        {

            //查询出该订单所有的存在单房差的人数 
            var _travellerlist = (from temp in _session.GetAll<VT_Traveller>()
                                  where temp.OrdersCode == code && temp.IsOneRoom == (int)TravellerIsShow.IsShow
                                  select temp);
            //查询出资源
            var rechecklist = (from temp in _session.GetAll<VT_ResourceCheck>()
                               where temp.OrdersCode == code && temp.ResourcesType == (int)EnumResourceCheckType.SingleRoom
                               select temp).ToList();
            //查询出详细单旧的信息
            var oldorderdetailList = _orderDetailService.GetAdditionOrderFirstDetail(code, (int)OrdersDetailType.SingleRoom);

            //定义更新的钱 
            decimal? TotalPayable = _travellerlist.Count() * SingleRoomMoney.TotalPaid;

            //查询出订单信息及订单详细信息
            var model = GetOrder(code);
            // The main order detail supplies the product code, departure date, counts and prices
            // used by both the settlement and detail branches.
            var ordersdeltails = GetOrderDetail(code);


            // The traveller query runs when Count() is called, so it reflects flags saved before
            // this call. With nobody left, the first settlement record and the old detail are
            // removed. The order total then changes by the old detail amount × _Num; for example
            // 200 with _Num -1 lowers it by 200.
            if (_travellerlist.Count() == 0)    //如果需要显示单房差的人数为0  就删除结算单与详细单
            {
                if (rechecklist.Count() > 0)
                {
                    // Only the first single-room settlement record is deleted.
                    _SerResourceCheck.Delete(rechecklist.First().Id);
                }
                if (oldorderdetailList != null)     //如果是展开 原先详单一定是存在的 删除详细单更新价格
                {
                    _orderDetailService.Delete(oldorderdetailList.OrderDetailId);
                }
                if (oldorderdetailList != null)     //改变订单的总价
                {
                    // The old detail's amount is still readable here, because only its database
                    // row was deleted above.
                    UpdateTotalAccounts(code, oldorderdetailList.TotalAccounts * _Num);
                }

            }
            else
            {
                //向结算单表添加数据,结算单为null  需要进行添加的处理
                if (rechecklist.Count == 0)
                {
                    //填写结算单的信息
                    var resource = new HotQuotaResouresService().QueryVtResource(SingleRoomMoney.SupplierName).ToList().Where(a => a.ResourcesType == (int)ProductTypes.SingleRoom);
                    // The single-room resource is found by the order's SupplierName. If none
                    // exists, no settlement record is created, but the detail and the order total
                    // are still updated.
                    if (resource.Count() > 0)
                    {
                        var _resource = resource.First();
                        // Settlement amounts scale with the number of flagged travellers. For
                        // example, ReservePrice 300 and Deposit 100 with 2 travellers give
                        // TotalPayable 600 and TotalPocket 200; null child or senior prices become
                        // 0.
                        var _resourceCheck = new VtResourceCheckModel()
                        {
                            ResourceCheckCode = DBTools.GetSeqNo("17"),
                            OrdersCode = code,
                            OrdersDetailCode = ordersdeltails.OrderDetailCode,
                            OrderSource = model.OrderSource,
                            ProductType = model.ProductType,
                            TeamNum = model.TeamNum,
                            ProductCode = ordersdeltails.ProductCode,
                            LeaveDate = ordersdeltails.LeaveDate,
                            ResourcesType = _resource.ResourcesType,
                            ResourcesCode = _resource.ResourcesCode,
                            ResourcesName = _resource.ResourcesName,
                            AdultManNum = _travellerlist.Where(a => a.TravellerType == (int)TravellerType.AdultMany).Count(),
                            ChildNum = _travellerlist.Where(a => a.TravellerType == (int)TravellerType.Children).Count(),
                            OldManNum = 0,
                            AdultManPrice = _resource.ReservePrice,
                            ChildPrice = _resource.ChildrenPrice == null ? 0 : _resource.ChildrenPrice,
                            OldManPrice = _resource.OldManPrice == null ? 0 : _resource.OldManPrice,
                            AdultAdjustPrice = _resource.ReservePrice,
                            ChildAdjustPrice = _resource.ChildrenPrice == null ? 0 : _resource.ChildrenPrice,
                            OldAdjustPrice = _resource.OldManPrice == null ? 0 : _resource.OldManPrice,
                            TotalPayable = _resource.ReservePrice * _travellerlist.Count(),
                            TotalPocket = _resource.Deposit * _travellerlist.Count(),
                            Number = _travellerlist.Count(),
                            BalanceState = (int)CheckState.UnSettled,
                            OrdersType = (int)CheckOrderType.UnAccounted,
                            SupplierName = _resource.SupplierName,
                            SupplierCode = _resource.Supplier,
                            IsValid = 1,
                            IsGetMoney = 0,
                        };
                        var listresource = new List<VtResourceCheckModel>();
                        listresource.Add(_resourceCheck);

                        //保存结算单
                        _SerResourceCheck.AddVtResource(listresource);
                    }
                }
                else       //如果有则更新总费用
                {
                    // Only the first record is updated: TotalPayable becomes the flagged count ×
                    // the model's TotalPaid (2 × 150 = 300), and its other fields are kept.
                    VT_ResourceCheck model4 = rechecklist.Where(a => a.Id == rechecklist[0].Id).First();
                    model4.TotalPayable = TotalPayable;
                    _SerResourceCheck.Update(AutoMapper.ToMap(model4, new VtResourceCheckModel()));
                }
                
                //根据需要显示单房差的人查对应的详细消费添加到对应的消费详单某一条里来 
                if (oldorderdetailList != null)
                {
                    // The existing detail changes by one person's amount × _Num; for example 200 +
                    // 200 × (-1) gives 0. UpdateTotalPocket saves it.
                    oldorderdetailList.TotalAccounts += SingleRoomMoney.TotalAccounts * _Num;
                    _orderDetailService.UpdateTotalPocket(oldorderdetailList);
                }
                else                                //详单为空第一次添加
                {
                    // First single-room detail: a level-2 row coded from series "06" for the given
                    // traveller. It takes one person's amount, copies counts and prices from the
                    // main detail, and does not apply _Num.
                    VtOrdersDetailModel secondmodel = new VtOrdersDetailModel();
                    secondmodel.OrdersCode = code;
                    secondmodel.OrderDetailCode = DBTools.GetSeqNo("06");

                    secondmodel.ProductCode = ordersdeltails.ProductCode;
                    secondmodel.TravellerCode = TravellerCode;
                    // ResourcesCode is filled with the supplier code of the single-room model.
                    secondmodel.ResourcesCode = SingleRoomMoney.SupplierCode;
                    secondmodel.TeamCode = model.TeamNum;

                    secondmodel.OrderDetailLevel = (int)OrdersDetailLeve.Two;
                    secondmodel.OrderDetailType = (int)OrdersDetailType.SingleRoom;
                    secondmodel.ChildrenNum = ordersdeltails.ChildrenNum;
                    secondmodel.AdultNum = ordersdeltails.AdultNum;
                    secondmodel.OldNum = ordersdeltails.OldNum;
                    secondmodel.Headcount = ordersdeltails.Headcount;
                    secondmodel.TotalAccounts = SingleRoomMoney.TotalAccounts;
                    secondmodel.CreateDate = DateTime.Now;
                    secondmodel.ModifiedDate = DateTime.Now;
                    secondmodel.AdultSellPrice = ordersdeltails.AdultSellPrice;
                    secondmodel.AdultCostPrice = ordersdeltails.AdultCostPrice;

                    secondmodel.ChildrenSellPrice = ordersdeltails.ChildrenSellPrice;
                    secondmodel.ChildrenCostPrice = ordersdeltails.ChildrenCostPrice;

                    secondmodel.OldSellPrice = ordersdeltails.OldSellPrice;
                    secondmodel.OldCostPrice = ordersdeltails.OldCostPrice;

                    secondmodel.LeaveDate = ordersdeltails.LeaveDate;
                    // This replaces the DateTime.Now set earlier, so the stored ModifiedDate is
                    // the main detail's value.
                    secondmodel.ModifiedDate = ordersdeltails.ModifiedDate;

                    secondmodel.IsAvlid = 1; //有效

                    // After either detail branch, the order total changes by one person's
                    // single-room amount × _Num.
                    _orderDetailService.AddVTOrderDetail(secondmodel);
                }
                //更新订单价格  
                UpdateTotalAccounts(code, SingleRoomMoney.TotalAccounts * _Num);
            }
        }

    }
}
