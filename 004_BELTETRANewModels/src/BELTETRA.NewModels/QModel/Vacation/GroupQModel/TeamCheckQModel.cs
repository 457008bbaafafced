/*
 * Gathers everything team accounting passes around into one object. That includes the team group
 * and its information record, leaders, orders, group details, resource lists split by purpose,
 * remark history, billing rules, balance changes, head counts and money totals. Every member is a
 * plain get/set property with no logic, so lists start null rather than empty, and totals start at
 * 0 or null until a caller fills them. Several pairs share a type and summary yet are separate
 * slots, such as OrdersModelList and OrdersList, or ResourceList and ResourceListTicket. Filling
 * one of a pair does not fill the other.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System.Collections.Generic;


namespace BELTETRA.NewModels.QModel.Vacation.GroupQModel
{
    /// <summary>
    /// The class derives from BaseQModel and, unlike CommTaxonomyQModel, carries no [Serializable]
    /// attribute.
    /// </summary>
    public class TeamCheckQModel : BaseQModel
    {
        /// <summary>
        /// 团队组model
        /// </summary>
        private TeamGroupModel teamGroupModel;
        /// <summary>
        /// The single team group and the single information record are held here. Nothing checks
        /// that they belong together.
        /// </summary>
        public TeamGroupModel TeamGroupModel
        {
            get { return teamGroupModel; }
            set { teamGroupModel = value; }
        }
        /// <summary>
        /// 基本信息model
        /// </summary>
        private HotInformationModel hotInformationModel;
        public HotInformationModel HotInformationModel
        {
            get { return hotInformationModel; }
            set { hotInformationModel = value; }
        }
        /// <summary>
        /// 领队Model
        /// </summary>
        private TeamLeaderModel teamLeaderModel;
        public TeamLeaderModel TeamLeaderModel
        {
            get { return teamLeaderModel; }
            set { teamLeaderModel = value; }
        }
        /// <summary>
        /// 领队ModelList
        /// </summary>
        private IList<TeamLeaderModel> teamLeaderList;
        /// <summary>
        /// The leader list is independent of the single TeamLeaderModel above, and neither is added
        /// to the other.
        /// </summary>
        public IList<TeamLeaderModel> TeamLeaderList
        {
            get { return teamLeaderList; }
            set { teamLeaderList = value; }
        }
        /// <summary>
        /// 订单Model
        /// </summary>
        private VtOrdersModel ordersModel;
        public VtOrdersModel OrdersModel
        {
            get { return ordersModel; }
            set { ordersModel = value; }
        }
        /// <summary>
        /// 订单ModelList
        /// </summary>
        private IList<VtOrdersModel> ordersModelList;
        public IList<VtOrdersModel> OrdersModelList
        {
            get { return ordersModelList; }
            set { ordersModelList = value; }
        }
        /// <summary>
        /// 订单ModelList
        /// </summary>
        private IList<VtOrdersModel> ordersList;
        /// <summary>
        /// This list has the same element type and summary as OrdersModelList but is a distinct
        /// field. Code reading one must not expect the other to be populated.
        /// </summary>
        public IList<VtOrdersModel> OrdersList
        {
            get { return ordersList; }
            set { ordersList = value; }
        }
        /// <summary>
        /// 团队小组ModelList
        /// </summary>
        private List<TeamGroupDetailModel> teamGroupDetailList;
        /// <summary>
        /// It is declared as List&lt;T&gt; rather than IList&lt;T&gt;, like the resource lists
        /// below, so callers can use List-only members such as AddRange or Sort.
        /// </summary>
        public List<TeamGroupDetailModel> TeamGroupDetailList
        {
            get { return teamGroupDetailList; }
            set { teamGroupDetailList = value; }
        }
        /// <summary>
        /// 团队人员ModelList
        /// </summary>
        private List<VtResourceCheckModel> resourceList;
        public List<VtResourceCheckModel> ResourceList
        {
            get { return resourceList; }
            set { resourceList = value; }
        }
        /// <summary>
        /// 团队人员ModelList
        /// </summary>
        private List<VtResourceCheckModel> resourceListTicket;
        /// <summary>
        /// This is a second resource list of the same type as ResourceList. It is kept apart so the
        /// two sets can be loaded and read separately.
        /// </summary>
        public List<VtResourceCheckModel> ResourceListTicket
        {
            get { return resourceListTicket; }
            set { resourceListTicket = value; }
        }
        /// <summary>
        /// 未核算、已核算和已结算人员ModelList
        /// </summary>
        private List<VtResourceCheckModel> teamResourceList;
        /// <summary>
        /// This single list spans the unaccounted, accounted and settled stages, and nothing in
        /// this class separates those stages.
        /// </summary>
        public List<VtResourceCheckModel> TeamResourceList
        {
            get { return teamResourceList; }
            set { teamResourceList = value; }
        }
        /// <summary>
        /// 团队小组Model
        /// </summary>
        private TeamGroupDetailModel teamGroupDetailModel;
        public TeamGroupDetailModel TeamGroupDetailModel
        {
            get { return teamGroupDetailModel; }
            set { teamGroupDetailModel = value; }
        }
        /// <summary>
        /// 核算人员Model
        /// </summary>
        private VtResourceCheckModel vtResourceCheckModel;
        public VtResourceCheckModel VtResourceCheckModel
        {
            get { return vtResourceCheckModel; }
            set { vtResourceCheckModel = value; }
        }
        /// <summary>
        /// 团队核算统计
        /// </summary>
        private TeamCheckModel teamCheckModel;
        /// <summary>
        /// A TeamCheckModel object sits here, while team totals also appear as loose decimal
        /// properties below. Nothing copies values between them.
        /// </summary>
        public TeamCheckModel TeamCheckModel
        {
            get { return teamCheckModel; }
            set { teamCheckModel = value; }
        }
        /// <summary>
        /// 广告 Model
        /// </summary>
        private HotResourcesModel resourcesModel;
        public HotResourcesModel ResourcesModel
        {
            get { return resourcesModel; }
            set { resourcesModel = value; }
        }
        /// <summary>
        /// 修改历史
        /// </summary>
        private List<TeamCheckRemarksModel> teamCheckRemarksList;
        public List<TeamCheckRemarksModel> TeamCheckRemarksList
        {
            get { return teamCheckRemarksList; }
            set { teamCheckRemarksList = value; }
        }
        /// <summary>
        /// 已申请订单ModelList
        /// </summary>
        private IList<VtOrdersModel> ordersModelListCan;
        /// <summary>
        /// OrdersModelListCan and ResourceListCan parallel OrdersModelList and ResourceList for the
        /// applied-for subset. They are filled and read independently.
        /// </summary>
        public IList<VtOrdersModel> OrdersModelListCan
        {
            get { return ordersModelListCan; }
            set { ordersModelListCan = value; }
        }
        /// <summary>
        /// 已申请人员ModelList
        /// </summary>
        private List<VtResourceCheckModel> resourceListCan;
        public List<VtResourceCheckModel> ResourceListCan
        {
            get { return resourceListCan; }
            set { resourceListCan = value; }
        }
        /// <summary>
        /// 使用的H5产品订单ModelList
        /// </summary>
        private List<VtOrdersDetailModel> vtOrdersDetailList;
        /// <summary>
        /// Both detail lists hold VtOrdersDetailModel elements. They are told apart only by the
        /// property they are stored in.
        /// </summary>
        public List<VtOrdersDetailModel> VtOrdersDetailList
        {
            get { return vtOrdersDetailList; }
            set { vtOrdersDetailList = value; }
        }
        /// <summary>
        /// 计费规则Model
        /// </summary>
        private List<VtOrdersDetailModel> vtOrdersDetailTypeList;
        public List<VtOrdersDetailModel> VtOrdersDetailTypeList
        {
            get { return vtOrdersDetailTypeList; }
            set { vtOrdersDetailTypeList = value; }
        }
        /// <summary>
        /// H5覆盖计费规则
        /// </summary>
        private VTTravellerCostModel travellerCost;
        /// <summary>
        /// This single cost model is held apart from the two detail lists, and nothing here merges
        /// it into them.
        /// </summary>
        public VTTravellerCostModel TravellerCost
        {
            get { return travellerCost; }
            set { travellerCost = value; }
        }
        /// <summary>
        /// 变更记录
        /// </summary>
        private IList<VtResourceBalanceModel> resourceBalanceList;
        /// <summary>
        /// The list of balance changes and the single change record below are stored side by side,
        /// not linked.
        /// </summary>
        public IList<VtResourceBalanceModel> ResourceBalanceList
        {
            get { return resourceBalanceList; }
            set { resourceBalanceList = value; }
        }
        /// <summary>
        /// 变更记录
        /// </summary>
        private VtResourceBalanceModel resourceBalance;
        public VtResourceBalanceModel ResourceBalance
        {
            get { return resourceBalance; }
            set { resourceBalance = value; }
        }
        /// <summary>
        /// 订单总人数
        /// </summary>
        private int totalNum;
        /// <summary>
        /// These are snake_case property names over camelCase fields. Name-based binders and
        /// serializers see total_num, leader_num, user_num, children_num and old_num, so renaming a
        /// property changes that external name.
        /// </summary>
        public int total_num
        {
            get { return totalNum; }
            set { totalNum = value; }
        }
        /// <summary>
        /// 领队人数
        /// </summary>
        private int leaderNum;
        public int leader_num
        {
            get { return leaderNum; }
            set { leaderNum = value; }
        }
        /// <summary>
        /// 1、营销订单、 领队订单 2、同行产品订单
        /// </summary>
        private int orderSource;
        /// <summary>
        /// This is a plain int with no range check. Values other than the documented 1 and 2 are
        /// stored as given, and the default is 0.
        /// </summary>
        public int OrderSource
        {
            get { return orderSource; }
            set { orderSource = value; }
        }
        //核算跳转反显标识
        private decimal totalAccounts;
        /// <summary>
        /// TotalAccounts, TotalPaid and NoTotalPaid are independent fields. NoTotalPaid is not
        /// derived as TotalAccounts minus TotalPaid: with 1000 and 600 it keeps whatever was
        /// assigned, not 400.
        /// </summary>
        public decimal TotalAccounts
        {
            get { return totalAccounts; }
            set { totalAccounts = value; }
        }
        private decimal totalPaid;
        public decimal TotalPaid
        {
            get { return totalPaid; }
            set { totalPaid = value; }
        }
        private decimal noTotalPaid;
        public decimal NoTotalPaid
        {
            get { return noTotalPaid; }
            set { noTotalPaid = value; }
        }
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// The explicit false initializer matches the bool default, so IsCheck reads false until
        /// set.
        /// </summary>
        private bool isCheck = false;
        public bool IsCheck
        {
            get { return isCheck; }
            set { isCheck = value; }
        }
        private int userNum;
        public int user_num
        {
            get { return userNum; }
            set { userNum = value; }
        }
        /// <summary>
        /// 游客儿童数
        /// </summary>
        private int childrenNum;
        public int children_num
        {
            get { return childrenNum; }
            set { childrenNum = value; }
        }
        /// <summary>
        /// 游客老人数
        /// </summary>
        private int oldNum;
        public int old_num
        {
            get { return oldNum; }
            set { oldNum = value; }
        }
        //团队核算统计
        private decimal teamTotalAccounts;
        /// <summary>
        /// Team totals are stored, never calculated here. TeamGross is not computed from
        /// TeamTotalAccounts and TeamTotalPayable, and the rate fields hold whatever ratio the
        /// caller stores.
        /// </summary>
        public decimal TeamTotalAccounts
        {
            get { return teamTotalAccounts; }
            set { teamTotalAccounts = value; }
        }
        private decimal teamTotalPayable;
        public decimal TeamTotalPayable
        {
            get { return teamTotalPayable; }
            set { teamTotalPayable = value; }
        }
        private decimal teamTotalPaid;
        public decimal TeamTotalPaid
        {
            get { return teamTotalPaid; }
            set { teamTotalPaid = value; }
        }
        private decimal teamTotalPocket;
        public decimal TeamTotalPocket
        {
            get { return teamTotalPocket; }
            set { teamTotalPocket = value; }
        }
        private decimal teamGross;
        public decimal TeamGross
        {
            get { return teamGross; }
            set { teamGross = value; }
        }
        private decimal totalRateGross;
        public decimal TotalRateGross
        {
            get { return totalRateGross; }
            set { totalRateGross = value; }
        }
        private decimal peopleRateGross;
        public decimal PeopleRateGross
        {
            get { return peopleRateGross; }
            set { peopleRateGross = value; }
        }
        //统计最终毛利
        private decimal teamGrossFin;
        /// <summary>
        /// The Fin group holds a second, final set of gross figures beside the team ones, and the
        /// class keeps no relation between the two sets.
        /// </summary>
        public decimal TeamGrossFin
        {
            get { return teamGrossFin; }
            set { teamGrossFin = value; }
        }
        private decimal totalRateGrossFin;
        public decimal TotalRateGrossFin
        {
            get { return totalRateGrossFin; }
            set { totalRateGrossFin = value; }
        }
        private decimal peopleRateGrossFin;
        public decimal PeopleRateGrossFin
        {
            get { return peopleRateGrossFin; }
            set { peopleRateGrossFin = value; }
        }
        /// <summary>
        /// These nullable totals let a missing sum stay null instead of 0. Any C# arithmetic with a
        /// null operand yields null, so readers must handle null first.
        /// </summary>
        private decimal? totalInvoiceMoney;
        public decimal? TotalInvoiceMoney
        {
            get { return totalInvoiceMoney; }
            set { totalInvoiceMoney = value; }
        }
        private decimal? totalInvoice;
        public decimal? TotalInvoice
        {
            get { return totalInvoice; }
            set { totalInvoice = value; }
        }
        /// <summary>
        /// Total here is decimal?, unlike the int Total on CommTaxonomyQModel.
        /// </summary>
        private decimal? total;
        public decimal? Total
        {
            get { return total; }
            set { total = value; }
        }
        private decimal? totalMarketingMoney;
        /// <summary>
        /// 营销渠道总核返
        /// </summary>
        public decimal? TotalMarketingMoney
        {
            get { return totalMarketingMoney; }
            set { totalMarketingMoney = value; }
        }
        /// <summary>
        /// The two channel rebate totals are kept separate, and no combined figure exists in this
        /// class.
        /// </summary>
        private decimal? totalMinsMoney;
        /// <summary>
        /// 其他分销渠道总核返
        /// </summary>
        public decimal? TotalMinsMoney
        {
            get { return totalMinsMoney; }
            set { totalMinsMoney = value; }
        }
    }
}
