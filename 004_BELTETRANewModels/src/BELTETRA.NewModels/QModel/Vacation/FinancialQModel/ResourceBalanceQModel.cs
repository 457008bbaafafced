/*
 * Bundles everything a resource balance view needs into one object. It holds the balance record
 * and its paged list, order and order-detail data, and the team group, leader and order lists. It
 * also holds the supplier, the contract, the contact list, several resource-check lists, and head
 * counts, amounts and rates. Every member is a stored value with a plain getter and setter, so no
 * total, balance or rate is computed here. Whoever fills the object sets each one, and nothing
 * keeps them consistent. Reference members stay null until assigned, while numeric members start
 * at zero.
 */
using System.Collections.Generic;

using BELTETRA.QModel;
using BELTETRA.Core;

using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.QModel.Vacation.GroupQModel;

namespace BELTETRA.NewModels.QModel.Vacation.FinancialQModel
{
    /// <summary>
    /// <para>资源平衡表-视图</para>
    /// </summary>
    public class ResourceBalanceQModel : BaseQModel
    {
        /// <summary>
        /// A public field rather than a property, so it is read and written directly. It starts at
        /// 0, and nothing in this class sets it.
        /// </summary>
        public int back;


        #region 模型
        /// <summary>
        /// A single balance record kept alongside the paged ResourceBalanceList. The two are
        /// independent, so setting one does not select an item in the other.
        /// </summary>
        private VtResourceBalanceModel _resourceBalanceModel;

        public VtResourceBalanceModel ResourceBalanceModel
        {
            get { return _resourceBalanceModel; }
            set { _resourceBalanceModel = value; }
        }

        /// <summary>
        /// Balance rows use the PagedList type, while the detail and order-detail lists below are
        /// plain collections.
        /// </summary>
        private PagedList<VtResourceBalanceModel> _resourceBalanceList;

        public PagedList<VtResourceBalanceModel> ResourceBalanceList
        {
            get { return _resourceBalanceList; }
            set { _resourceBalanceList = value; }
        }

        private IList<VtResourceBalanceDetailModel> _resourceBalanceDetailList;

        /// <summary>
        /// The property name differs from its field name, so code that binds by name must use
        /// VtResourceBalanceDetailList.
        /// </summary>
        public IList<VtResourceBalanceDetailModel> VtResourceBalanceDetailList
        {
            get { return _resourceBalanceDetailList; }
            set { _resourceBalanceDetailList = value; }
        }

        private VtOrdersModel _ordersModel;

        public VtOrdersModel VtOrdersModel
        {
            get { return _ordersModel; }
            set { _ordersModel = value; }
        }
        
        private IList<VtOrdersDetailModel> _ordersDetailList;

        public IList<VtOrdersDetailModel> VtOrdersDetailModelList
        {
            get { return _ordersDetailList; }
            set { _ordersDetailList = value; }
        }

        /// <summary>
        /// ResourceCheckList, ResourceList and TeamResourceList are three separate fields of the
        /// same element type, and ResourceCheckModel is a fourth single item. Assigning any one of
        /// them never changes the others.
        /// </summary>
        private List<VtResourceCheckModel> _resourceCheckList;

        public List<VtResourceCheckModel> ResourceCheckList
        {
            get { return _resourceCheckList; }
            set { _resourceCheckList = value; }
        }

        private TeamGroupDetailModel _teamGroupDetailModel;

        public TeamGroupDetailModel TeamGroupDetailModel
        {
            get { return _teamGroupDetailModel; }
            set { _teamGroupDetailModel = value; }
        }

        private TeamGroupModel _teamGroupModel;

        public TeamGroupModel TeamGroupModel
        {
            get { return _teamGroupModel; }
            set { _teamGroupModel = value; }
        }

        /// <summary>
        /// Nests a second query model, so this object can carry a team check query's state
        /// alongside its own.
        /// </summary>
        private TeamCheckQModel _teamCheckQModel;

        public TeamCheckQModel TeamCheckQModel
        {
            get { return _teamCheckQModel; }
            set { _teamCheckQModel = value; }
        }

        private CrmSupplierModel _supplier;

        public CrmSupplierModel Supplier
        {
            get { return _supplier; }
            set { _supplier = value; }
        }


        private CommContractModel _contractModel;

        public CommContractModel ContractModel
        {
            get { return _contractModel; }
            set { _contractModel = value; }
        }


        /// <summary>
        /// Contacts use the PagedList type, like ResourceBalanceList, while the team order, leader
        /// and group-detail lists use List or IList.
        /// </summary>
        private PagedList<CrmSupplierLinkManModel> _linkManList;

        public PagedList<CrmSupplierLinkManModel> LinkManList
        {
            get { return _linkManList; }
            set { _linkManList = value; }
        }

        private VtResourceCheckModel _resourceCheckModel;

        public VtResourceCheckModel ResourceCheckModel
        {
            get { return _resourceCheckModel; }
            set { _resourceCheckModel = value; }
        }

        private List<TeamOrdersModel> _teamOrdersList;

        public List<TeamOrdersModel> TeamOrdersModelList
        {
            get { return _teamOrdersList; }
            set { _teamOrdersList = value; }
        }

        private IList<TeamLeaderModel> _teamLeaderList;

        public IList<TeamLeaderModel> TeamLeaderList
        {
            get { return _teamLeaderList; }
            set { _teamLeaderList = value; }
        }

        private List<VtResourceCheckModel> _resourceList;

        public List<VtResourceCheckModel> ResourceList
        {
            get { return _resourceList; }
            set { _resourceList = value; }
        }

        private List<VtResourceCheckModel> _teamResourceList;

        public List<VtResourceCheckModel> TeamResourceList
        {
            get { return _teamResourceList; }
            set { _teamResourceList = value; }
        }

        private List<TeamGroupDetailModel> _teamGroupDetailList;

        public List<TeamGroupDetailModel> TeamGroupDetailList
        {
            get { return _teamGroupDetailList; }
            set { _teamGroupDetailList = value; }
        }
        #endregion

        #region 属性

        #region 订单数

        /// <summary>
        /// 总人数 
        /// </summary>
        private int _totalNum;

        /// <summary>
        /// 总人数 
        /// </summary>
        public int total_num
        {
            // total_num and the other lower-case counts keep underscore names unlike the rest, so
            // name-based mapping must use them as written. No check ties total_num to the sum of
            // user_num, children_num and old_num.
            get { return _totalNum; }
            set { _totalNum = value; }
        }

        /// <summary>
        /// 领队人数
        /// </summary>
        private int _leaderNum;

        /// <summary>
        /// 领队人数
        /// </summary>
        public int leader_num
        {
            // leader_num is stored apart from TeamLeaderList, and nothing here keeps it equal to
            // that list's count.
            get { return _leaderNum; }
            set { _leaderNum = value; }
        }

        #endregion

        #region 来源市场

        /// <summary>
        /// 订单来源
        /// 0 联运 1 自营
        /// </summary>
        private int _orderSource;

        /// <summary>
        /// 订单来源
        /// 0 联运 1 自营
        /// </summary>
        public int OrderSource
        {
            // Any int is accepted, and values other than the 0 and 1 named in the comment are not
            // rejected here.
            get { return _orderSource; }
            set { _orderSource = value; }
        }

        #endregion

        #region 订单金额

        /// <summary>
        /// 总报价
        /// </summary>
        private decimal _totalAccounts;

        /// <summary>
        /// 总报价
        /// </summary>
        public decimal TotalAccounts
        {
            get { return _totalAccounts; }
            set { _totalAccounts = value; }
        }

        /// <summary>
        /// 总实付
        /// </summary>
        private decimal _totalPaid;

        /// <summary>
        /// 总实付
        /// </summary>
        public decimal TotalPaid
        {
            get { return _totalPaid; }
            set { _totalPaid = value; }
        }

        /// <summary>
        /// 未付总款
        /// </summary>
        private decimal _noTotalPaid;

        /// <summary>
        /// 未付总款
        /// </summary>
        public decimal NoTotalPaid
        {
            // This value is not derived from TotalAccounts minus TotalPaid. With TotalAccounts
            // 1000 and TotalPaid 600, it still reads 0 until someone sets it to 400.
            get { return _noTotalPaid; }
            set { _noTotalPaid = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            // Remark is null until set, unlike the numeric members, which default to 0.
            get { return _remark; }
            set { _remark = value; }
        }


        #endregion

        #region 人数结构

        /// <summary>
        /// 成人总数
        /// </summary>
        private int _userNum;

        /// <summary>
        /// 成人总数
        /// </summary>
        public int user_num
        {
            // The three head counts are independent ints with no sign or range check, so a
            // negative count is stored as given.
            get { return _userNum; }
            set { _userNum = value; }
        }

        /// <summary>
        /// 儿童总数
        /// </summary>
        private int _childrenNum;

        /// <summary>
        /// 儿童总数
        /// </summary>
        public int children_num
        {
            get { return _childrenNum; }
            set { _childrenNum = value; }
        }

        /// <summary>
        /// 老年总数
        /// </summary>
        private int _oldNum;

        /// <summary>
        /// 老年总数
        /// </summary>
        public int old_num
        {
            get { return _oldNum; }
            set { _oldNum = value; }
        }
        #endregion

        #region 团队金额

        /// <summary>
        /// 团队总报价
        /// </summary>
        private decimal _teamTotalAccounts;

        /// <summary>
        /// 团队总报价
        /// </summary>
        public decimal TeamTotalAccounts
        {
            get { return _teamTotalAccounts; }
            set { _teamTotalAccounts = value; }
        }
        /// <summary>
        /// 团队总应付
        /// </summary>
        private decimal _teamTotalPayable;

        /// <summary>
        /// 团队总应付
        /// </summary>
        public decimal TeamTotalPayable
        {
            get { return _teamTotalPayable; }
            set { _teamTotalPayable = value; }
        }

        /// <summary>
        /// 团队总实付
        /// </summary>
        private decimal _teamTotalPaid;

        /// <summary>
        /// 团队总实付
        /// </summary>
        public decimal TeamTotalPaid
        {
            // Team amounts are set one by one. TeamGross is not computed here from
            // TeamTotalAccounts and TeamTotalPayable, so changing one leaves the others as they
            // were.
            get { return _teamTotalPaid; }
            set { _teamTotalPaid = value; }
        }

        /// <summary>
        /// 领队自理
        /// </summary>
        private decimal _teamTotalPocket;

        /// <summary>
        /// 领队自理
        /// </summary>
        public decimal TeamTotalPocket
        {
            get { return _teamTotalPocket; }
            set { _teamTotalPocket = value; }
        }

        /// <summary>
        /// 团队毛利
        /// </summary>
        private decimal _teamGross;

        /// <summary>
        /// 团队毛利
        /// </summary>
        public decimal TeamGross
        {
            get { return _teamGross; }
            set { _teamGross = value; }
        }
        #endregion


        #region 统计百分比

        /// <summary>
        /// 总务毛利率
        /// </summary>
        private decimal _totalRateGross;

        /// <summary>
        /// 总务毛利率
        /// </summary>
        public decimal TotalRateGross
        {
            // Rates are plain decimals with no formula or scale fixed here. Whether 25 percent is
            // held as 25 or 0.25 depends on the code that sets it. No division happens in this
            // class, so a zero denominator cannot fail here.
            get { return _totalRateGross; }
            set { _totalRateGross = value; }
        }

        /// <summary>
        /// 人头毛利率
        /// </summary>
        private decimal _peopleRateGross;

        /// <summary>
        /// 人头毛利率
        /// </summary>
        public decimal PeopleRateGross
        {
            // PeopleRateGross is stored apart from TotalRateGross and the head counts, and neither
            // rate is recomputed when those counts change.
            get { return _peopleRateGross; }
            set { _peopleRateGross = value; }
        }

        #endregion


        #endregion
    }
}
