/*
 * A resource draw record in two parts. The Model region holds stored columns: ids, codes, nullable
 * type codes, amounts, dates, an exchange rate and traveller links. The extra region holds display
 * and aggregate values: SysDictionary lookups paired with several of the int codes, names, text
 * forms of the amount and date, totals, and a paged list of the same type. One instance can
 * therefore describe a single draw or act as a container for a page of draws together with their
 * totals. Nothing in the class keeps the paired fields in step; whoever loads the object must fill
 * both sides.
 */
using System;
using BELTETRA.Core;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// 资源提款单对象
	/// </summary>
	public class VtResourceBalanceModel
	{
		public VtResourceBalanceModel()
		{}
		#region Model

        /// <summary>
        /// The long id defaults to 0 until it is assigned.
        /// </summary>
        private long _id;
        private string _resourcedrawcode;
        /// <summary>
        /// This and _fundtype are nullable int codes. Their SysDictionary counterparts,
        /// FinancingtypeValue and FundtypeValue, are separate fields, so setting one side never
        /// updates the other.
        /// </summary>
        private int? _financingtype;
        private int? _fundtype;
        private string _orderscode;
        private string _ordersdetailcode;
        /// <summary>
        /// The existing comment lists 1 and 2, but the property accepts any int or null. Null means
        /// the source was not set, and values other than 1 or 2 are not rejected here.
        /// </summary>
        private int? _ordersource;
        private string _teamnum;
        private string _suppliercode;
        private string _suppliername;
        private Guid? _chargerid;
        private int? _balancetype;
        private DateTime? _balancedate;
        /// <summary>
        /// The amount is nullable, so a missing amount (null) stays distinct from a draw of 0.
        /// </summary>
        private decimal? _drawmoney;
        /// <summary>
        /// The int state code is stored here, while its dictionary form goes into DrawstateValue;
        /// the two are assigned independently.
        /// </summary>
        private int? _drawstate;
        private Guid? _createdby;
        /// <summary>
        /// DrawDateStr keeps a text form of this date, but no conversion runs between them, so they
        /// can disagree if only one is set.
        /// </summary>
        private DateTime? _drawdate;
        private string _resourceCode;
        /// <summary>
        /// 编号
        /// </summary>
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 流水号
        /// </summary>
        public string ResourceDrawCode
        {
            set { _resourcedrawcode = value; }
            get { return _resourcedrawcode; }
        }
        /// <summary>
        /// 资金类型
        /// </summary>
        public int? FinancingType
        {
            set { _financingtype = value; }
            get { return _financingtype; }
        }
        /// <summary>
        /// 对应公司 FinanceCompany
        /// </summary>
        public int? FundType
        {
            set { _fundtype = value; }
            get { return _fundtype; }
        }
        /// <summary>
        /// 关联订单号
        /// </summary>
        public string OrdersCode
        {
            set { _orderscode = value; }
            get { return _orderscode; }
        }
        /// <summary>
        /// 关联订单明细号
        /// </summary>
        public string OrdersDetailCode
        {
            set { _ordersdetailcode = value; }
            get { return _ordersdetailcode; }
        }
        /// <summary>
        /// 订单类型d用1表示线路订单,2表示单项产品订单
        /// </summary>
        public int? OrderSource
        {
            set { _ordersource = value; }
            get { return _ordersource; }
        }
        /// <summary>
        /// 团号
        /// </summary>
        public string TeamNum
        {
            set { _teamnum = value; }
            get { return _teamnum; }
        }
        /// <summary>
        /// 供应商代码
        /// </summary>
        public string SupplierCode
        {
            set { _suppliercode = value; }
            get { return _suppliercode; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            set { _suppliername = value; }
            get { return _suppliername; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        public Guid? ChargerId
        {
            set { _chargerid = value; }
            get { return _chargerid; }
        }
        /// <summary>
        /// 应收类型
        /// </summary>
        public int? BalanceType
        {
            set { _balancetype = value; }
            get { return _balancetype; }
        }
        /// <summary>
        /// 应收日期
        /// </summary>
        public DateTime? BalanceDate
        {
            set { _balancedate = value; }
            get { return _balancedate; }
        }
        /// <summary>
        /// 提款金额
        /// </summary>
        public decimal? DrawMoney
        {
            set { _drawmoney = value; }
            get { return _drawmoney; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int? DrawState
        {
            set { _drawstate = value; }
            get { return _drawstate; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public Guid? CreatedBy
        {
            set { _createdby = value; }
            get { return _createdby; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? DrawDate
        {
            set { _drawdate = value; }
            get { return _drawdate; }
        }
        /// <summary>
        /// 资源/款项控制表关联号
        /// </summary>        
        public string ResourceCode
        {
            set { _resourceCode = value; }
            get { return _resourceCode; }
        }

        private string _resourcecheckcode;
        /// <summary>
        /// 资源款项控制表的提款编号
        /// </summary>
        public string ResourceCheckCode
        {
            set { _resourcecheckcode = value; }
            get { return _resourcecheckcode; }
        }


        /// <summary>
        /// The class applies no conversion with this rate: DrawMoney and the totals stay exactly as
        /// stored whether the rate is null, 1 or any other value.
        /// </summary>
        private decimal? _ExchangeRate;
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal? ExchangeRate
        {
            set { _ExchangeRate = value; }
            get { return _ExchangeRate; }
        }

        private string _relevancecode;
        /// <summary>
        /// 机票code
        /// </summary>
        public string RelevanceCode
        {
            set { _relevancecode = value; }
            get { return _relevancecode; }
        }


        private string _travellercode;
        /// <summary>
        /// 游客Code
        /// </summary>
        public string TravellerCode
        {
            set { _travellercode = value; }
            get { return _travellercode; }
        }


        /// <summary>
        /// This and _enddate are independent nullable dates, and nothing here checks that the end
        /// date falls after the start date.
        /// </summary>
        private DateTime? _statedate;
        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime? StateDate
        {
            set { _statedate = value; }
            get { return _statedate; }
        }


        private DateTime? _enddate;
        /// <summary>
        /// EndDate
        /// </summary>
        public DateTime? EndDate
        {
            set { _enddate = value; }
            get { return _enddate; }
        }
        #endregion Model

        #region 附加字段

        /// <summary>
        /// A lookup object paired with the int? FinancingType. It is null until assigned and is
        /// never filled from the code automatically.
        /// </summary>
        private SysDictionary _Financingtype;
        /// <summary>
        /// 资金类型 (对应系统字典的Financingtype)
        /// </summary>
        public SysDictionary FinancingtypeValue
        {
            set { _Financingtype = value; }
            get { return _Financingtype; }
        }

        private SysDictionary _Fundtype;
        /// <summary>
        /// 对应公司 (对应系统字典的FinanceCompany)
        /// </summary>
        public SysDictionary FundtypeValue
        {
            set { _Fundtype = value; }
            get { return _Fundtype; }
        }

        /// <summary>
        /// Paired with the int? BalanceType. The listed meanings come from the lookup data, not
        /// from any check in this class.
        /// </summary>
        private SysDictionary _Balancetype;
        /// <summary>
        /// 应收取类型
        /// 1.预订订金 2.优惠 3.抹零 4.订金1 5.尾款 6.车票酒店款 7.投诉退款 8.自费 9.接待费 10.未确定 
        /// </summary>
        public SysDictionary BalancetypeValue
        {
            set { _Balancetype = value; }
            get { return _Balancetype; }
        }

        private SysDictionary _DrawState;
        /// <summary>
        /// 状态(1未提交2已提交3已通过)
        /// </summary>
        public SysDictionary DrawstateValue
        {
            set { _DrawState = value; }
            get { return _DrawState; }
        }


        /// <summary>
        /// A display name set beside the Guid in CreatedBy; the class does not resolve one from the
        /// other.
        /// </summary>
        private string _CreateByName;
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateByName
        {
            set { _CreateByName = value; }
            get { return _CreateByName; }
        }
        /// <summary>
        /// TotalPrice, TotalPocket and PayTotalPrice are nullable aggregates that are never
        /// computed from ResourceBalanceList here. They hold whatever the loader assigns and stay
        /// null otherwise.
        /// </summary>
        private decimal? _totalprice;
        /// <summary>
        /// 总提款
        /// </summary>
        public decimal? TotalPrice
        {
            set { _totalprice = value; }
            get { return _totalprice; }
        }
        private decimal? _totalpocket;
        /// <summary>
        /// 实际提款合计
        /// </summary>
        public decimal? TotalPocket
        {
            set { _totalpocket = value; }
            get { return _totalpocket; }
        }
        /// <summary>
        /// A page of records of this same type, so a single instance can carry a whole list. Each
        /// element has its own ResourceBalanceList, which is null unless set, and the class places
        /// no limit on nesting.
        /// </summary>
        private PagedList<VtResourceBalanceModel> _ResourceBalanceList;
        /// <summary>
        /// 资源/款项提款列表
        /// </summary>
        public PagedList<VtResourceBalanceModel> ResourceBalanceList
        {
            set { _ResourceBalanceList = value; }
            get { return _ResourceBalanceList; }
        }
        private decimal? _paytotalprice;
        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal? PayTotalPrice
        {
            set { _paytotalprice = value; }
            get { return _paytotalprice; }
        }
        private string _EmployeeName;
        /// <summary>
        /// EmployeeName
        /// </summary>
        public string EmployeeName
        {
            set { _EmployeeName = value; }
            get { return _EmployeeName; }
        }
      
        /// <summary>
        /// A non-nullable int, so an unset pay type reads as 0, which the existing comment maps to
        /// cash.
        /// </summary>
        private int _PayType;
        /// <summary>
        /// 0现金,1刷卡
        /// </summary>
        public int PayType
        {
            set { _PayType = value; }
            get { return _PayType; }
        }
        /// <summary>
        /// This flag is a string while isTicket is an int, so the two flags are compared with
        /// different types.
        /// </summary>
        private string _ismoney;
        /// <summary>
        /// isMoney
        /// </summary>
        public string isMoney
        {
            set { _ismoney = value; }
            get { return _ismoney; }
        }
        private int _isTicket;
        /// <summary>
        /// isTicket
        /// </summary>
        public int isTicket
        {
            set { _isTicket = value; }
            get { return _isTicket; }
        }

        private string _resourcename;
        /// <summary>
        /// 资源名称
        /// </summary>
        public string ResourceName
        {
            set { _resourcename = value; }
            get { return _resourcename; }
        }

        private SysDictionary _Currency;
        /// <summary>
        /// 币种
        /// </summary>
        public SysDictionary CurrencyValue
        {
            set { _Currency = value; }
            get { return _Currency; }
        }

        /// <summary>
        /// The settle lookup has no matching int code field in this class; it is filled on its own.
        /// </summary>
        private SysDictionary _Settle;
        public SysDictionary SettleValue
        {
            set { _Settle = value; }
            get { return _Settle; }
        }

        private string _AccountNum;
        /// <summary>
        /// 银行帐号
        /// </summary>
        public string AccountNum
        {
            set { _AccountNum = value; }
            get { return _AccountNum; }
        }

        /// <summary>
        /// A text form of the amount that is not derived from DrawMoney here, so it can differ from
        /// the numeric value if only one of them is updated.
        /// </summary>
        private string _DrawMoneyBig;
        /// <summary>
        /// 请款金额-大写
        /// </summary>
        public string DrawMoneyBig
        {
            set { _DrawMoneyBig = value; }
            get { return _DrawMoneyBig; }
        }

        private string _BackAccount;
        /// <summary>
        /// 银行账户
        /// </summary>
        public string BackAccount
        {
            set { _BackAccount = value; }
            get { return _BackAccount; }
        }

        private string _drawdatestr;
        /// <summary>
        /// 申请日期
        /// </summary>
        public string DrawDateStr
        {
            set { _drawdatestr = value; }
            get { return _drawdatestr; }
        }
        private string _productname;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            set { _productname = value; }
            get { return _productname; }
        }
        /// <summary>
        /// The resource type is nullable, so an unset value is null rather than 0.
        /// </summary>
        private int? _ResourceType;
        /// <summary>
        /// 资源类型
        /// </summary>
        public int? ResourceType
        {
            set { _ResourceType = value; }
            get { return _ResourceType; }
        }

        /// <summary>
        /// This flag is stored as a string, not a bool, so callers must compare it against whatever
        /// text values the data uses.
        /// </summary>
        private string _isFix;
        /// <summary>
        /// 套餐会否固定
        /// </summary>
        public string isFix
        {
            set { _isFix = value; }
            get { return _isFix; }
        }
        #endregion
    }
}
