/*
 * Serves call-center screens as a thin facade with no fields, so it holds no state between calls.
 * Each public method creates the BELTETRAProxy or service objects it needs on every call and
 * forwards to them. List methods then fill display-name fields on each returned row by looking up
 * the row's code in an XMLTools dictionary built from the caller's xmlPath. A few methods combine
 * several steps. Points changes update the account before writing the history event, and
 * travel-card top-ups record history and then rewrite the balance. Agent lookups pair employees
 * with agent records, and order lists join each order with its detail and product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Biz.Member;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.Member;
using BELTETRA.NewModels.Model.Member;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.Model.MemTravelCard;
using MemAccountModel = BELTETRA.NewModels.Model.MemTravelCard.MemAccountModel;
using BELTETRA.NewModels.QModel.Vacation;
using System.Web.Security;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.BIZ.Proxy;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    public class CallCenterManagerService
    {
        #region REGION. 会员资料查找
        public MemberModel GetMember(MemberModel model)
        {
            var convertor = new BELTETRAProxy();
            var memModel = convertor.GetMemberByOne(model);

            return memModel;
        }

        //根据会员Id获取会员资料
        public MemberModel GetMember(string memberid)
        {
            BELTETRAProxy beltetra = new BELTETRAProxy();
            return beltetra.GetMember(memberid);
        }
        #endregion

        #region REGION. 客人信息
        /// <summary>
        /// 获取客人信息分页列表
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        public PagedList<Mem_PassengerModel> GetMemPassengeList(CallCenterQModel qmodel)
        {
            var convertor = new BELTETRAProxy();
            return convertor.GetMemPassengeByAccountId(qmodel);
        }

        /// <summary>
        /// 修改客人信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public void ModifyMemPassenge(Mem_PassengerModel model, string path)
        {

            // Passenger listing goes through the proxy by account. Modify, delete, add and
            // get-by-id use Mem_PassengerService directly, and path is passed through untouched.
            var convertor = new Mem_PassengerService();
            convertor.ModifyMem_Passenger(model, path);

        }


        /// <summary>
        /// 删除客人信息
        /// </summary>
        /// <param name="id"></param>
        public void DeleteMemPassenge(int id)
        {
            var convertor = new Mem_PassengerService();
            convertor.DeleteMem_PassengerByID(id);

        }

        /// <summary>
        /// 添加客人信息 主要用于订单处理中
        /// </summary>
        /// <returns></returns>
        public void AddMemPassenge(Mem_PassengerModel model, string path)
        {
            var convertor = new Mem_PassengerService();
            convertor.AddMem_Passenger(model, path);
        }

        /// <summary>
        /// 根据Id查客人信息
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public Mem_PassengerModel GetPassengerById(int Id)
        {
            var convertor = new Mem_PassengerService();
            return convertor.GetPassengerById(Id);
        }

        public bool CheckEmailIsExists(string Email)
        {
            var convertor = new Mem_PassengerService();
            return convertor.CheckEmailIsExists(Email);
        }
        #endregion

        #region REGION. 积分信息
        /// <summary>
        /// 通过账户Id获取会员积分分页列表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public PagedList<HisMemberPointsEventModel> GetMemPointEventByAccount(CallCenterQModel model, string xmlPath)
        {
            var controller = new BELTETRAProxy();
            // One XMLTools is built per call and reused for every row of the page.
            var xmlTools = new XMLTools(xmlPath);
            var list = controller.GetMemPointEventByAccountId(model);
            // Each row's numeric Source code is turned into a string and looked up in the
            // PointsSource group. Rows are changed in place, so the same paged list comes back
            // with PointSourceName filled.
            foreach (var hisMemberPointsEventModel in list)
            {
                hisMemberPointsEventModel.PointSourceName = xmlTools.GetDictionary("PointsSource",hisMemberPointsEventModel.Source.ToString());
            }
            return list;
        }

        /// <summary>
        /// 累加积分
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public void AddMemberPointsEvent(CallCenterQModel model)
        {
            var service = new HisMemberPointsEventService();
            var serviceAccount = new MemAccountService();
            // The account total is changed first and the history event is written second, each
            // through its own new service object. Both sub-models are read from the query model.
            serviceAccount.AddPointByAccountId(model.MemAccountModel);
            service.AddMemberPointsEvent(model.HisMemberPointsEventModel);
        }


        /// <summary>
        /// 扣减积分
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public void ReduceMemberPointsEvent(CallCenterQModel model)
        {
            var service = new HisMemberPointsEventService();
            var serviceAccount = new MemAccountService();
            // This mirrors AddMemberPointsEvent. The account is reduced from MemAccountModel
            // first, and then the reduction is logged from HisMemberPointsEventModel.
            serviceAccount.ReducePointByAccountId(model.MemAccountModel);
            service.ReduceMemberPointsEvent(model.HisMemberPointsEventModel);
        }
        #endregion

        #region REGION. 旅游卡充值
        #region 增加一条旅游卡充值记录
        public void AddMemTravelCardExpendHistory(MemTravelCardExpendHistoryModel model)
        {
            var convertor = new MemTravelCardExpendHistoryService();
            // The history row is added before the balance is rewritten, and the new balance is
            // derived from the same model.
            convertor.AddTravelCardExpendHistory(model);
            var convertaccount = new MemAccountModel();
            // The new balance is the passed TravelCardBalance plus UsedCardPrice; for example, 100
            // + 50 writes 150. Only AccountId and TravelCardBalance are set on the account model
            // sent on.
            convertaccount.TravelCardBalance = model.TravelCardBalance + model.UsedCardPrice;
            convertaccount.AccountId = model.AccountId;
            ModifyTravelCardBalance(convertaccount);
        } 
        #endregion

        #region  修改旅游卡余额
        /// <summary>
        /// This method is public and is also called by AddMemTravelCardExpendHistory. It hands the
        /// account model straight to MemAccountService.
        /// </summary>
        public void ModifyTravelCardBalance(MemAccountModel model)
        {
            var convertor = new MemAccountService();
            convertor.ModifyTravelCardBalance(model);
        } 
        #endregion
        #endregion

        #region 旅游卡消费记录

        public PagedList<MemTravelCardExpendHistoryModel> GetMemTravelCardExpendHistoryList(CallCenterQModel model, string xmlPath)
        {
            var controller = new BELTETRAProxy();
            var list = controller.GetTravelCardList(model);
            var xmlTools = new XMLTools(xmlPath);
            // Each row's ProductType code is looked up in the ProductTypeTravelCard group to fill
            // ProductTypeName in place.
            foreach (var travelCardExpendHistoryModel in list)
            {
                travelCardExpendHistoryModel.ProductTypeName = xmlTools.GetDictionary("ProductTypeTravelCard", travelCardExpendHistoryModel.ProductType.ToString());
            }
            return list;
        }

        #endregion

        #region 顾客咨询服务记录列表
        public PagedList<CrmPhoneSummanyModel> GetPhoneSummanyLsit(CallCenterQModel model, string xmlPath)
        {
            var convertor = new PhoneSummanyService();
            var list = convertor.GetPhoneSummanyLsit(model);
            var xmlTools = new XMLTools(xmlPath);
            // Three codes per row are labelled from three groups: ProductTtype via
            // ProductTypeCall, BusinessType via BusinessTypeCall, and Type via CustomerType. This
            // list comes from PhoneSummanyService rather than the proxy.
            foreach (var item in list)
            {
                item.ProductTypeName = xmlTools.GetDictionary("ProductTypeCall",item.ProductTtype.ToString());
                item.BusinessTypeName = xmlTools.GetDictionary("BusinessTypeCall",item.BusinessType.ToString());
                item.CustomerTypeName = xmlTools.GetDictionary("CustomerType",item.Type.ToString());
            }
            return list;
        } 
        #endregion

        #region 根据SummanyCode查PhoneSummanyByCode信息

        public CrmPhoneSummanyModel GetPhoneSummanyBySummanyCode(string SummanyCode)
        {
            var convert = new PhoneSummanyService();
            return convert.GetPhoneSummanyBySummanyCode(SummanyCode);
        }

        #endregion

        #region 客户信息修改
        public void ModifyPhoneSummanyByCode(CrmPhoneSummanyModel model)
        {
            var convert = new PhoneSummanyService();
            convert.ModifyPhoneSummanyByCode(model);
        }
        #endregion

        #region 会员管理相关
        /// <summary>
        /// 添加会员
        /// </summary>
        /// <returns></returns>
        public int AddMember(MemberModel model)
        {
            var convertor = new BELTETRAProxy();
            return convertor.AddMember(model);
        }

        /// <summary>
        /// 修改会员信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdateMember(MemberModel model)
        {
            var convertor = new BELTETRAProxy();
            return convertor.UpdateMember(model);
        }

        /// <summary>
        /// 查询Email或者Mobile是否存在
        /// </summary>
        /// <param name="value"></param>
        /// <param name="type"></param>
        public bool CheckDataIsExists(string value, string type)
        {
            var convertor = new BELTETRAProxy();
            return convertor.CheckDataIsExists(value, type);
        }
        #endregion
        #region 登录用户名
        public bool CheckLoginNameIsExits(string LoginName)
        {
            var convertor = new MemAccountService();
            return convertor.CheckLoginNameIsExists(LoginName);
        }

        /// <summary>
        /// MemberId is typed object and is passed as is to MemAccountService.
        /// </summary>
        public string GetLoginNameByMemberId(object MemberId)
        {
            var convertor = new MemAccountService();
            return convertor.GetLoginNameByMemberId(MemberId);
        }
        #endregion

        #region 会员级别
        public IList<SysDictionary> GetLevelList()
        {
            var convertor = new BELTETRAProxy();
            return convertor.GetLevelList();
        }
        /// <summary>
        /// 获取会员级别
        /// </summary>
        /// <returns></returns>
        public IList<SysDictionary> GetLevelListShort()
        {
            var convertor = new BELTETRAProxy();
            return convertor.GetLevelListShort();
        }
        /// <summary>
        /// 级别参数ID匹配会员级别名称
        /// </summary>
        /// <returns></returns>
        public SysDictionary GetLevelNameById(int id)
        {
            var convertor = new BELTETRAProxy();
            return convertor.GetLevelNameById(id);
        }
        #endregion

        #region 搜索会员模糊
        public IList<SysDictionary> GetMembersByName(DistributorsQModel qModel)
        {
            var convertor = new BELTETRAProxy();
            // Only the Member field of the distributor query model is used; it is passed to the
            // proxy's GetMembersByNameMobile.
            return convertor.GetMembersByNameMobile(qModel.Member);
        }
        #endregion

        #region 离开报表
        /// <summary>
        /// 通过客服ID获取离开报表
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public PagedList<CcLeavingReportModel> GetLeavingLsit(CallCenterQModel model, string xmlPath)
        {
            var convertor = new LeavingReportService();

            // When an AgentCode filter is given, it is turned into a StaffNo filter: the agent
            // found by GetAgentByCostId supplies its EmployeeCode.
            if (model.LeavingReportModel != null)
            {
                if (!string.IsNullOrEmpty(model.LeavingReportModel.AgentCode))
                {
                    var service = new CCAgentService();
                    var clModel = service.GetAgentByCostId(model.LeavingReportModel.AgentCode);

                    // StaffNo is cleared first, so a caller-supplied StaffNo does not survive a
                    // search with a non-empty AgentCode. If no agent matches, StaffNo stays null.
                    model.LeavingReportModel.StaffNo = null;
                    if (clModel != null)
                    {
                        model.LeavingReportModel.StaffNo = clModel.EmployeeCode;
                    }
                }
            }



            // The query model goes on with its possibly rewritten StaffNo. When LeavingReportModel
            // is null or AgentCode is empty, the model passes through unchanged.
            var list = convertor.SelectLeaving(model);

            var xmlTools = new XMLTools(xmlPath);
            foreach (var item in list)
            {
                // LeavingSubject is already a string, so it is used directly as the key in the
                // LeavingReport group.
                item.LeavingsubjectName = xmlTools.GetDictionary("LeavingReport", item.LeavingSubject);
            }

            return list;
        }

        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public IList<CcLeavingReportModel> GetListForExcel(CallCenterQModel model, string xmlPath)
        {
            var convertor = new LeavingReportService();
            // The labelling matches GetLeavingLsit, but the AgentCode-to-StaffNo step is not
            // applied here, so this query uses the filters as given.
            var list = convertor.GetListForExcel(model);
            var xmlTools = new XMLTools(xmlPath);
            foreach (var item in list)
            {
                item.LeavingsubjectName = xmlTools.GetDictionary("LeavingReport", item.LeavingSubject);
            }
            return list;
        }
        #endregion 

        #region 电话Summany
        /// <summary>
        /// 添加电话信息
        /// </summary>
        /// <returns></returns>
        public void AddPhoneSummany(CrmPhoneSummanyModel model)
        {
            var input = new PhoneSummanyService();
            input.AddPhoneSummany(model);
        }
        /// <summary>
        /// 添加Leaving
        /// </summary>
        /// <returns></returns>
        public void AddLeaving(CcLeavingReportModel model)
        {
            var input = new LeavingReportService();
            input.AddLeavingReport(model);
        }
        #endregion 

        #region 坐席管理

        public CallCenterQModel GetEmployAgent(CallCenterQModel callCenterQModel)
        {
            // Agent rows are built in one of two ways, chosen by whether Employee.E_mail is null.
            // The same query model is returned with CcAgentModelList filled.
            var email = callCenterQModel.Employee.E_mail;
            var list = new PagedList<CCAgentHelpModel>();



            var agentservice = new CCAgentService();
            var controller = new BELTETRAProxy();



            if (email != null)
            {
                var ccAgentHelpModel = new CCAgentHelpModel();
                // With an email, a single agent is found by passing the email to GetAgentByCostId.
                // That agent's EmployeeCode is written to Employee.Code before the proxy's
                // employee query runs.
                ccAgentHelpModel.CcAgentModel = agentservice.GetAgentByCostId(email);
                if (ccAgentHelpModel.CcAgentModel != null)
                {
                    callCenterQModel.Employee.Code = ccAgentHelpModel.CcAgentModel.EmployeeCode;

                    callCenterQModel.EmployeeModelList = controller.GetEmployee(callCenterQModel);

                }
                // If no agent was found, EmployeeModelList is not fetched here, so any list the
                // caller already put on the model is used. Every row in it is paired with the
                // same, possibly null, agent.
                if (callCenterQModel.EmployeeModelList != null)
                {

                    list.AddRange(callCenterQModel.EmployeeModelList.Select(employeeModel =>
                        new CCAgentHelpModel()
                        {
                            EmployeeModel = employeeModel,
                            CcAgentModel = ccAgentHelpModel.CcAgentModel
                        }));
                }
            }
            else
            {
                // Without an email, employees are fetched from the proxy and each one is paired
                // with its own agent. That costs one GetAgentByEmplyed lookup per employee; for
                // example, 30 employees give 30 lookups.
                callCenterQModel.EmployeeModelList = controller.GetEmployee(callCenterQModel);

                if (callCenterQModel.EmployeeModelList != null)
                {

                    list.AddRange(callCenterQModel.EmployeeModelList.Select(employeeModel =>
                        new CCAgentHelpModel()
                        {

                            EmployeeModel = employeeModel,
                            CcAgentModel = agentservice.GetAgentByEmplyed(employeeModel.Code)



                        }));

                }
            }

            // The list is assigned even when nothing was added, so callers get an empty list in
            // that case.
            callCenterQModel.CcAgentModelList = list;

            return callCenterQModel;
        }

        /// <summary>
        /// 员工新增坐席
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int AddAgent(CCAgentModel model)
        {
            var convert = new CCAgentService();

            return convert.AddAgent(model);
        }
        /// <summary>
        /// 员工修改坐席
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(CCAgentModel model)
        {
            var convert = new CCAgentService();

            return convert.Update(model);
        }

        /// <summary>
        /// 员工Code查坐席信息
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public CtiTagentModel GetAgentInfo(string code)
        {
            var convert = new CCAgentService();
            var model = convert.GetAgentByEmplyed(code);
            // An empty CtiTagentModel is the result when no agent exists for the employee code.
            // Otherwise, the CTI record for that agent's AgentCode replaces it.
            var ctiModel = new CtiTagentModel();

            if (model != null)
            {
                ctiModel = convert.GetCtiTagent(model.AgentCode);
            }

            return ctiModel;
        }


        /// <summary>
        /// 查询工号是否添加
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool CheckAgentcode(string code)
        {
            var convert = new CCAgentService();
            return convert.CheckAgentcode(code);
        }
        #endregion

        #region REGION. 获取会员订单分页列表
        /// <summary>
        /// 根据MemberId获取会员订单分页列表
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        public PagedList<VtOrdersModel> GetMemberOrderByMemberId(CallCenterQModel qModel, string xmlPath)
        {
            var xmlTools = new XMLTools(xmlPath);
            var vtOrdersService = new VTOrdersService();
            var vtOrdersDetailService = new VTOrdersDetailService();
            var productBaseInfoService = new ProductBaseInfoService();

            // One page of orders is fetched for the member given in VtOrdersModel, using
            // PagedIndex and PagedSize from PagedSetting.
            qModel.VtOrdersList = vtOrdersService.GetOrderPageListByMemberId(qModel.VtOrdersModel,
                qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);

            if (qModel.VtOrdersList != null)
            {
                // Each order is enriched in place with state names, its detail row and its product
                // data. That costs one detail lookup and up to one product lookup per order, so a
                // page of 20 orders makes up to 40 extra calls.
                foreach (var vtOrdersModel in qModel.VtOrdersList)
                {
                    vtOrdersModel.OrderStateName = xmlTools.GetDictionary("OrderState", vtOrdersModel.OrderState.ToString());
                    vtOrdersModel.PayStateName = xmlTools.GetDictionary("PayState", vtOrdersModel.PayState.ToString());
                    vtOrdersModel.VtOrdersDetailModel = new VtOrdersDetailModel();
                    
                    // The detail is looked up by OrdersCode and replaces the empty model assigned
                    // on the line before.
                    vtOrdersModel.VtOrdersDetailModel = vtOrdersDetailService
                        .GetVtOrdersDetailByOrderCode(vtOrdersModel.OrdersCode);

                    if (vtOrdersModel.VtOrdersDetailModel != null)
                    {
                        // The detail's ProductCode is wrapped as InformationCode, since the
                        // product service takes a HotInformationModel.
                        var hotInformationModel = new HotInformationModel
                        {
                            InformationCode = vtOrdersModel.VtOrdersDetailModel.ProductCode
                        };

                        var productbaseModel = productBaseInfoService.GetProductBaseInfoByCode(hotInformationModel);

                        vtOrdersModel.VtOrdersDetailModel.ProductName = productbaseModel.InformationName;
                        // The product's ProductType code is looked up in the LineClass group, and
                        // that entry's Value is stored as the detail's ProductType.
                        vtOrdersModel.VtOrdersDetailModel.ProductType = xmlTools.GetDictionary("LineClass", productbaseModel.ProductType.ToString()).Value;
                    }
                }
            }

            // The returned list is the same object stored on qModel.VtOrdersList, so the caller's
            // query model also holds the enriched orders.
            return qModel.VtOrdersList;
        } 
        #endregion

    }
}
