/*
 * Reads and changes one tour team's records: resource draws, travellers and team leaders, basic
 * team info, operation records and the team's tour service record. Each method creates its own
 * service objects per call, so the class keeps no state and calls can come in any order. Read
 * methods often fill display fields after loading: names looked up by dictionary key in the XML
 * file at xmlPath, pinyin spellings and a child marker. Writes pass the model straight to a
 * service, except AddResourceBalance, which first sets the type, code and state.
 */
using System;

using System.Collections.Generic;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Tools;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation.GroupManager.MangerService
{
    /// <summary>
    /// Holds no fields; each method is independent and builds only the services it needs.
    /// </summary>
    public class TeamTicketManagerService
    {
        /// <summary>
        /// 增加资源领取
        /// </summary>
        public void AddResourceBalance(VtResourceBalanceModel model)
        {
            var sr = new VTResourceBalanceService();
            //判断该领取是否为采购类型
            if (model.TotalPrice > model.TotalPocket + model.DrawMoney + model.PayTotalPrice)
                model.FinancingType = 3;
            else
                model.FinancingType = 1;
            // The draw code comes from the sequence keyed "18", so any code the caller set is
            // overwritten.
            model.ResourceDrawCode = DBTools.GetSeqNo("18");
            // A new draw starts in state 0 whatever the caller set.
            model.DrawState = 0;
            sr.Insert(model);
        }
        /// <summary>
        /// 查询资源领取列表
        /// </summary>
        public IList<VtResourceBalanceModel> SerachResourceBalance(string teamCode, string xmlPath)
        {
            var sr = new VTResourceBalanceService();
            // Only TeamNum is set on the filter model, so the results are filtered by team alone.
            var list = sr.GetListByModel(new VtResourceBalanceModel()
            {
                TeamNum = teamCode,
            }, xmlPath);
            return list;
        }
        /// <summary>
        /// 查询资源领取详情
        /// </summary>
        public VtResourceBalanceModel SerachResourceBalanceModel(string teamCode, string xmlPath, string balanceCode)
        {
            var sr = new VTResourceBalanceService();
            CommContractService bl = new CommContractService();
            // Loads by balanceCode only; teamCode is not used in this lookup.
            var vtResourceBalanceModel = sr.GetBalanceByModel(balanceCode, xmlPath);
            // Fills DrawMoneyBig from DrawMoney, converted to decimal and formatted by
            // Rmb.ToCmycurD.
            vtResourceBalanceModel.DrawMoneyBig = Rmb.ToCmycurD(Convert.ToDecimal(vtResourceBalanceModel.DrawMoney));
            // Looks up the supplier's valid contract; if none is found, the settlement fields keep
            // their loaded values.
            CommContractModel commContractModel = bl.GetAvlidContractByDistributorsCode(vtResourceBalanceModel.SupplierCode);
            if (commContractModel != null)
            {
                XMLTools xmlTools = new XMLTools(xmlPath);
                // SettledType is turned to text through the "SettledType" dictionary in the XML
                // file.
                vtResourceBalanceModel.SettleValue = xmlTools.GetDictionary("SettledType", commContractModel.SettledType.ToString());
                vtResourceBalanceModel.AccountNum = commContractModel.SettledNum;
                vtResourceBalanceModel.BackAccount = commContractModel.BankAccount;
            }
            return vtResourceBalanceModel;
        }
        /// <summary>
        /// 根据资源编号查询资源信息
        /// </summary>
        public HotResourcesModel ResourceBalanceModel(string resourcesCode, string xmlPath)
        {
            ResourceService rsc = new ResourceService();
            HotResourcesModel hotResourcesModel = rsc.GetHotResourcesByCode(new HotResourcesModel() { ResourcesCode = resourcesCode }, xmlPath);
            XMLTools xmlTools = new XMLTools(xmlPath);
            // Sets CurrencyName from the numeric currency through the "Currency" dictionary.
            hotResourcesModel.CurrencyName = xmlTools.GetDictionary("Currency", hotResourcesModel.Currency.ToString());
            return hotResourcesModel;

        }

        /// <summary>
        /// 获取合计的已付款总价
        /// </summary>
        public VtResourceCheckModel GetPapTotalPrice(IList<VtResourceBalanceModel> list)
        {
            VtResourceCheckModel model = new VtResourceCheckModel();
            model.PayTotalPrice = new decimal(0);
            // Sums DrawMoney over all draws except those in state 3; an empty list yields 0.
            foreach (var item in list)
            {
                if (item.DrawState != 3)
                {
                    model.PayTotalPrice += item.DrawMoney;
                }
            }
            return model;
        }
        /// <summary>
        /// 游客信息Lists查询
        /// </summary>
        public List<VtTravellerModel> GetTraveller(string teamCode, string xmlPath, int visaType)
        {
            VTTravellerService vss = new VTTravellerService();
            // Each traveller then gets IsChild: the number rule in IsChd for card type 1, the
            // birthday rule otherwise.
            var list = vss.GetListsByOrderCode1(teamCode, xmlPath, visaType);
            foreach (var item in list)
            {
                if (item.CardType == 1)
                    item.IsChild = IsChd(item.CardNum);
                else
                {
                    bool flag = false;
                    if (item.TravellerBirthday.HasValue)
                    {
                        // The cutoff is twelve years before the system date from DBTools. A
                        // birthday strictly after it marks a child, so on the twelfth birthday
                        // itself the traveller is no longer "CHD". A missing birthday gives "".
                        DateTime now = DBTools.GetSysDate().AddYears(-12);
                        if (item.TravellerBirthday > now)
                            flag = true;
                    }
                    if (flag)
                        item.IsChild = "CHD";
                    else
                        item.IsChild = "";

                }
            }
            return list;
        }
        /// <summary>
        /// 团队领队Lists查询
        /// </summary>
        public IList<TeamLeaderModel> GetTeamLeaderList(string teamCode, string xmlPath)
        {
            TeamLeaderService vss = new TeamLeaderService();
            return vss.GetTeamLeader(new TeamLeaderModel() { TeamNum = teamCode }, xmlPath);
        }
        /// <summary>
        /// 查询领取人信息
        /// </summary>
        public VtTravellerModel GetTraveller(string code, int? isLeader)
        {
            VtTravellerModel model = new VtTravellerModel();
            TeamLeaderService teamLService;
            VTTravellerService teamTravellerService;
            // isLeader selects the source: 1 for leaders, 0 for travellers. Null or any other
            // value returns a fresh model whose IsLeader is not set here.
            if (isLeader == 1)
            {
                teamLService = new TeamLeaderService();
                model = teamLService.QueryTraveller(code);
                model.IsLeader = 1;
            }
            else if (isLeader == 0)
            {
                teamTravellerService = new VTTravellerService();
                model = teamTravellerService.QueryTraveller(code);
                model.IsLeader = 0;
            }
            return model;
        }

        /// <summary>
        /// 修改领取人
        /// </summary>
        public void UpdateTravel(VtTravellerModel model)
        {
            TeamLeaderService teamLService;
            VTTravellerService teamTravellerService;
            // Uses the same split as the query: IsLeader 1 updates leaders, 0 updates travellers,
            // and any other value updates nothing.
            if (model.IsLeader == 1)
            {
                teamLService = new TeamLeaderService();
                teamLService.UpdateTravel(model);
            }
            else if (model.IsLeader == 0)
            {
                teamTravellerService = new VTTravellerService();
                teamTravellerService.UpdateTravel(model);
            }
        }
        /// <summary>
        /// 查询团队基本信息
        /// </summary>
        /// <param name="teamCode">团队编号</param>
        public TeamGroupModel GetTeamGroupModel(string teamCode)
        {
            TeamGroupService team = new TeamGroupService();
            TeamOPManagerService ts = new TeamOPManagerService();
            var model = team.GetTeamModel(new TeamGroupModel() { TramNum = teamCode });
            // ProductName is the InformationName of the product found by the team's ProductCode.
            model.ProductName = ts.GetProductName(model.ProductCode).InformationName;
            return model;
        }
        /// <summary>
        /// 增加团队操作额记录
        /// </summary>
        public void AddTeamOperateRecord(TeamOperateRecordModel model)
        {
            TeamOperateRecordService tor = new TeamOperateRecordService();
            tor.Add(model);
        }


        /// <summary>
        /// 根据团队编号获得名单
        /// </summary>
        /// <param name="teamNum">团队编号</param>
        public List<VtTravellerModel> GetListsByTeamCode(string teamNum, string xml, int visaType)
        {
            VTTravellerService tvs = new VTTravellerService();
            var list = tvs.GetListsByTeamCode(teamNum, visaType);
            foreach (var item in list)
            {
                // An empty spelling is filled from the name's pinyin, falling back to the name
                // itself when conversion gives an empty string. Existing spellings are kept.
                if (item.TravellerSpell.IsNullOrEmpty())
                {
                    item.TravellerSpell = new XMLTools(xml).ConvertPinYinTrim(item.TravellerName) == ""
                        ? item.TravellerName
                        : new XMLTools(xml).ConvertPinYinTrim(item.TravellerName);
                }
                // Applies the same child rule as GetTraveller.
                if (item.CardType == 1)
                    item.IsChild = IsChd(item.CardNum);
                else
                {
                    bool flag = false;
                    if (item.TravellerBirthday.HasValue)
                    {
                        DateTime now = DBTools.GetSysDate().AddYears(-12);
                        if (item.TravellerBirthday > now)
                            flag = true;
                    }
                    if (flag)
                        item.IsChild = "CHD";
                    else
                        item.IsChild = "";

                }
                // IsSupplier values 1 and 2 share one label and 5 gets another; other values keep
                // the SupplierName already loaded.
                if (item.IsSupplier == 1 || item.IsSupplier == 2)
                    item.SupplierName = "直客";
                if (item.IsSupplier == 5)
                    item.SupplierName = "大客户";
            }
            return list;
        }

        /// <summary>
        /// Lists team leaders with the same pinyin fill as travellers, but IsChild is always set to
        /// "" for leaders.
        /// </summary>
        public IList<BELTETRA.NewModels.Model.Vacation.TeamLeaderModel> GetTeamLeaderListTravel(string teamCode, string xmlPath)
        {
            TeamLeaderService vss = new TeamLeaderService();
            var list = vss.GetListsByTeamCode(teamCode);
            // One XMLTools is built before the loop and reused for every leader.
            var xmlT = new XMLTools(xmlPath);
            foreach (var item in list)
            {
                if (item.TravellerSpell.IsNullOrEmpty())
                {
                    item.TravellerSpell = xmlT.ConvertPinYinTrim(item.LeaderName) == ""
                        ? item.LeaderName
                        : xmlT.ConvertPinYinTrim(item.LeaderName);
                }
                item.IsChild = "";
                
            }
            return list;
        }

        /// <summary>
        /// 根据证件号码判断是否为儿童
        /// </summary>
        private string IsChd(string num)
        {
            // Returns "" for empty numbers and for any shorter than 18 characters, so only numbers
            // of at least that length reach the year check.
            if (num.IsNullOrEmpty()) return "";
            else if (num.Length < 18)
            {
                return "";
            }
            // Takes the four characters from index 6 as the birth year.
            var year = num.Substring(6, 4);
            int result;
            // If the year does not parse, result stays 0, so the age test below sees a large
            // difference and returns "".
            if (int.TryParse(year, out result))
            {
                result = int.Parse(year);
            }
            // Compares calendar years only, using DateTime.Now rather than the DBTools date. A
            // difference of 11 gives "CHD", and 12 or more gives "", whatever the month and day.
            if (DateTime.Now.Year - result >= 12)
            {
                return "";
            }
            return "CHD";
        }
        /// <summary>
        /// 获取签证打印所需名单
        /// </summary>
        public IList<VtTravellerModel> GetPrint(string teamNum)
        {
            VTTravellerService vts = new VTTravellerService();
            // Passes straight through to the traveller service's print list.
            return vts.GetPrint(teamNum);
        }
        /// <summary>
        /// 根据团队编号得到团队 地接社信息
        /// </summary>
        public TourServiceModel GetTourByTeamNum(string teamNum)
        {
            Tour_ServiceService tss = new Tour_ServiceService();
            // Tour service reads and writes go directly to Tour_ServiceService; no fields are
            // changed here.
            return tss.GetTourByTeamNum(teamNum);
        }
        /// <summary>
        /// 修改团队 地接社信息
        /// </summary>
        public void ModifyTour(TourServiceModel tourModel)
        {
            Tour_ServiceService tss = new Tour_ServiceService();
            tss.ModifyTourService(tourModel);
        }
        /// <summary>
        /// 添加团队获得地接社信息
        /// </summary>
        public void AddTour(TourServiceModel tourModel)
        {
            Tour_ServiceService tss = new Tour_ServiceService();
            tss.AddTourService(tourModel);
        }


    }
}
