/*
 * Holds one vacation order as a serializable data object: its identity, contact, payment,
 * distributor and settlement values, plus child collections for detail lines, internal remarks and
 * travellers. Most members are plain get/set pairs over private fields or auto-properties, so the
 * class enforces no rules between values; callers fill it and read it back. A few read-only
 * members derive display values on each read: PayTypeValue maps the stored pay type code to a
 * label, and four members look up dictionary nodes from the numeric source, state, pay state and
 * operate state codes. Four stored/derived pairs describe the same code and do not update each
 * other.
 */
using System;
using System.Collections.Generic;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 订单信息
    /// </summary>
    [Serializable]
    public class VtOrdersModel
    {
        #region Constructors (1)

        /// <summary>
        /// 初始化对象
        /// </summary>
        public VtOrdersModel ()
        {
        }

        #endregion Constructors

        #region Fields (41)

        /// <summary>
        /// Backing fields start at the type defaults unless initialised here: numeric fields at 0,
        /// non-nullable dates at DateTime.MinValue, and strings and nullable values at null.
        /// </summary>
        private long _orderid;
        private string _orderscode;
        private int _ordersource;
        private int _orderstate;
        private decimal _frontmoney;
        /// <summary>
        /// Nullable, unlike OrderId, so callers must handle null before using the member id as a
        /// key or in a comparison.
        /// </summary>
        private long? _memberid;
        private string _membername;
        private string _linkmanname;
        private string _linkmannumber;
        private string _linkmanmobile;
        private string _linkmanemail;
        private Guid _lastoperate;
        private DateTime? _lasttime;
        private int _paytype;
        private DateTime? _lastpaytime;
        /// <summary>
        /// Unlike LastPayTime this date is not nullable, so an order built without setting it reads
        /// as DateTime.MinValue, which compares earlier than any real date.
        /// </summary>
        private DateTime _finalpaytime;
        private int _paystate;
        private decimal _totalaccounts;
        private decimal _totalpayable;
        /// <summary>
        /// TotalPaid and TotalPocket start at 0 rather than null, so a fresh object adds up
        /// cleanly; Profit beside them starts null, and lifted arithmetic such as Profit + 10
        /// yields null until Profit is set.
        /// </summary>
        private decimal? _totalpaid = 0;
        private decimal? _totalpocket = 0;
        private decimal? _profit;
        private string _remark;
        private string _distributorCode;
        private string _distributorName;
        private int _operateState;
        private int _isSum;
        private int _productType;
        private DateTime _createDate;
        private int _isOnLinePay;
        private Guid? _sellers;
        private string _teamnum;
        /// <summary>
        /// IsTeam also starts at 0, while the nullable flags after it start null, so an unset team
        /// flag reads as 0 but an unset invoice or insurance flag reads as null.
        /// </summary>
        private int? _isteam = 0;
        private int? _isprintinvoice;
        private int? _isinvoice;
        private int? _isinsurance;
        private DateTime? _modifieddate;
        private int? _distributorspaytype;
        private int _buyType;
        private DateTime _leaveDate;
        private Guid? _distributorEmployee;

        #endregion Fields

        #region Properties
        
        public long OrderId
        {
            get { return _orderid; }
            set { _orderid = value; }
        }


        public string OrdersCode
        {
            get { return _orderscode; }
            set { _orderscode = value; }
        }

        public int OrderSource
        {
            get { return _ordersource; }
            set { _ordersource = value; }
        }

        public int OrderState
        {
            get { return _orderstate; }
            set { _orderstate = value; }
        }

        public decimal FrontMoney
        {
            get { return _frontmoney; }
            set { _frontmoney = value; }
        }

        public long? MemberId
        {
            get { return _memberid; }
            set { _memberid = value; }
        }

        public string MemberName
        {
            get { return _membername; }
            set { _membername = value; }
        }

        public string LinkManName
        {
            get { return _linkmanname; }
            set { _linkmanname = value; }
        }

        public string LinkManNumber
        {
            get { return _linkmannumber; }
            set { _linkmannumber = value; }
        }

        public string LinkManMobile
        {
            get { return _linkmanmobile; }
            set { _linkmanmobile = value; }
        }

        public string LinkManEmail
        {
            get { return _linkmanemail; }
            set { _linkmanemail = value; }
        }

        public Guid LastOperate
        {
            get { return _lastoperate; }
            set { _lastoperate = value; }
        }

        public DateTime? LastTime
        {
            get { return _lasttime; }
            set { _lasttime = value; }
        }

        public int PayType
        {
            get { return _paytype; }
            set { _paytype = value; }
        }

        public DateTime? LastPayTime
        {
            get { return _lastpaytime; }
            set { _lastpaytime = value; }
        }

        public DateTime FinalPayTime
        {
            get { return _finalpaytime; }
            set { _finalpaytime = value; }
        }

        public int PayState
        {
            get { return _paystate; }
            set { _paystate = value; }
        }

        /// <summary>
        /// TotalAccounts and TotalPayable are plain decimals defaulting to 0; nothing in this class
        /// checks how they relate to TotalPaid or TotalPocket.
        /// </summary>
        public decimal TotalAccounts
        {
            get { return _totalaccounts; }
            set { _totalaccounts = value; }
        }

        public decimal TotalPayable
        {
            get { return _totalpayable; }
            set { _totalpayable = value; }
        }

        public decimal? TotalPaid
        {
            get { return _totalpaid; }
            set { _totalpaid = value; }
        }

        public decimal? TotalPocket
        {
            get { return _totalpocket; }
            set { _totalpocket = value; }
        }

        public decimal? Profit
        {
            get { return _profit; }
            set { _profit = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public string DistributorCode
        {
            get { return _distributorCode; }
            set { _distributorCode = value; }
        }

        public string DistributorName
        {
            get { return _distributorName; }
            set { _distributorName = value; }
        }

        public int OperateState
        {
            get { return _operateState; }
            set { _operateState = value; }
        }

        public int IsSum
        {
            get { return _isSum; }
            set { _isSum = value; }
        }

        public int? ReceiptState { get; set; }

        public int ProductType
        {
            get { return _productType; }
            set { _productType = value; }
        }

        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }


        public int BuyType { get; set; }

        public int IsOnLinePay
        {
            get { return _isOnLinePay; }
            set { _isOnLinePay = value; }
        }

        /// <summary>
        /// Sellers holds only an id; SellersName further down is a separate string that nothing
        /// here fills from it.
        /// </summary>
        public Guid? Sellers
        {
            get { return _sellers; }
            set { _sellers = value; }
        }

        public int? IsTeam
        {
            get { return _isteam; }
            set { _isteam = value; }
        }

        public string TeamNum
        {
            get { return _teamnum; }
            set { _teamnum = value; }
        }

        public int? IsPrintInvoice
        {
            get { return _isprintinvoice; }
            set { _isprintinvoice = value; }
        }

        public int? IsInvoice
        {
            get { return _isinvoice; }
            set { _isinvoice = value; }
        }

        public int? IsInsurance
        {
            get { return _isinsurance; }
            set { _isinsurance = value; }
        }

        public DateTime? ModifiedDate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }

        public int? DistributorsPayType
        {
            get { return _distributorspaytype; }
            set { _distributorspaytype = value; }
        }

        /// <summary>
        /// 买飞机票需要延迟结算
        /// </summary>
        public int? DelaySettlement { get; set; }

        #endregion Properties

        /// <summary>
        /// Not created by the constructor, so the list is null until assigned and must be
        /// null-checked before enumeration; the single VtOrdersDetailModel property below is a
        /// separate reference that is not kept in step with this list.
        /// </summary>
        public List<VtOrdersDetailModel> VtOrdersDetailList { get; set; }  //订单明细


        /// <summary>
        /// Also null until assigned, like the detail list above.
        /// </summary>
        public List<VtInteriorRemarkModel> VtInteriorRemarkList { get; set; } //内部备注

        /// <summary>
        /// 订单信息申请的飞机票信息
        /// </summary>
        public VtOrdersDetailModel VtOrdersDetailModel { get; set; }

        #region 前台使用保存

        /// <summary>
        /// 订单当前状态名
        /// </summary>
        public SysDictionary OrderStateName { get; set; }
        /// <summary>
        /// 订单支付状态名
        /// </summary>
        public SysDictionary PayStateName { get; set; }
        /// <summary>
        /// 订单来源名
        /// </summary>
        public SysDictionary OrderSourceName { get; set; }
        /// <summary>
        /// 签约方式
        /// </summary>
        public string PayTypeValue
        {
            get 
            {
                // Any code other than 1 or 2 falls through to the third label, including the
                // default 0: an object whose PayType was never set reads as 配送签约, and so does
                // PayType 7. It has no setter and stores nothing, so it follows the current
                // PayType on every read.
                return _paytype == 1 ? "网上签约" : (_paytype == 2 ? "门市签约" : "配送签约");
            }
        }

        /// <summary>
        /// Filled by callers; it is not derived from PayType and is not compared with PayTypeValue.
        /// </summary>
        public SysDictionary SysPayTypeName { get; set; }

        /// <summary>
        /// 订单当前状态名
        /// </summary>
        public SysDictionary OperateStateName { get; set; }

        
        #endregion



        #region new mall 订单
        /// <summary>
        /// new mall 订单转换
        /// </summary>
        public string ProduceName { get; set; }

        /// <summary>
        /// 商城订单转换
        /// </summary>
        public bool IsGetOrder { get; set; }

        /// <summary>
        /// 订单信息
        /// </summary>
        public VtOrdersGetModel OrderGetModel { get; set; }
        #endregion
        #region MyRegion

        /// <summary>
        /// Each of these four runs a fresh GetNode lookup on every read, keyed by a category name
        /// and the code turned into text with ToString(); for example OrderState 3 looks up
        /// ("OrderState", "3"). Nothing is cached, so reading them in a loop repeats the lookup,
        /// and they stay independent of the settable OrderSourceName, OrderStateName, PayStateName
        /// and OperateStateName properties above.
        /// </summary>
        public BELTETRA.Core.Tools.SysDictionary OrderSourceValue { get { return BELTETRA.Core.Dictionary.GetNode("OrderSource", OrderSource.ToString()); } }
        public BELTETRA.Core.Tools.SysDictionary OrderStateText { get { return BELTETRA.Core.Dictionary.GetNode("OrderState", OrderState.ToString()); } }
        public BELTETRA.Core.Tools.SysDictionary PayStateText { get { return BELTETRA.Core.Dictionary.GetNode("PayState", PayState.ToString()); } }
        public BELTETRA.Core.Tools.SysDictionary OperateStateText { get { return BELTETRA.Core.Dictionary.GetNode("OperateState", OperateState.ToString()); } }

        #endregion

        /// <summary>
        /// 联系人传真
        /// </summary>
        public string LinkManFax { get; set; }

        /// <summary>
        /// 从redis取出来的人数
        /// </summary>
        public string PeopleCount { get; set; }

        /// <summary>
        /// Separate from the string PeopleCount; neither is computed from the other here, and this
        /// one stays null until set.
        /// </summary>
        public int? PeopleCountInt { get; set; }

        /// <summary>
        /// 成人销售价
        /// </summary>
        public decimal AdultSellPrice { get; set; }

        /// <summary>
        /// 儿童销售价
        /// </summary>
        public decimal ChileSellPrice { get; set; }

        /// <summary>
        /// 成人数量
        /// </summary>
        public int? AdultNum { get; set; }

        /// <summary>
        /// 儿童数量
        /// </summary>
        public int? ChileNum { get; set; }

        /// <summary>
        /// 总系统人数
        /// </summary>
        public IList<VtTravellerModel> TravellerList { get; set; }

        /// <summary>
        /// 是否成团
        /// </summary>
        public int? Clustering { get; set; }

        /// <summary>
        /// 团期类型
        /// </summary>
        public int? Tours { get; set; }

        /// <summary>
        /// 分销结算单路径
        /// </summary>
        public string BalanceFilePath { get; set; }
        
        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 成人数
        /// </summary>
        public string user_num { get; set; }

        /// <summary>
        /// 儿童数
        /// </summary>
        public string children_num { get; set; }

        /// <summary>
        /// 老人数
        /// </summary>
        public string old_num { get; set; }

        public string EmployeeName { get; set; }
        public string OrderDetailName { get; set; }

        /// <summary>
        /// MarketingMoney and MinusMoney are nullable, so unset amounts read as null rather than 0,
        /// unlike ResourcesMoney and CartAmount, which default to 0.
        /// </summary>
        public decimal? MarketingMoney { get; set; }
        public string MinusOrderDetailName { get; set; }

        public decimal? MinusMoney { get; set; }

        public bool IsMeGet { get; set; }

        /// <summary>
        /// Non-nullable like CreateDate, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime LeaveDate
        {
            get { return _leaveDate; }
            set { _leaveDate = value; }
        }

        /// <summary>
        /// These nullable amounts are independent values; TotalAccountsDe in particular is not
        /// computed from TotalAccounts.
        /// </summary>
        public decimal? InvoiceMoney { get; set; }
        public decimal? AddInvoiceMoney { get; set; }
        public decimal? TotalAccountsDe { get; set; }
        public int? IsGetMoney { get; set; }

        public int? OrderTypeCheck { get; set; }

        /// <summary>
        /// 服务商名
        /// </summary>
        public string SupplierName { get; set; }

        public string SupplierCode { get; set; }

        public string ResourcesCode { get; set; }

        public string ResourcesName { get; set; }
        /// <summary>
        /// 资源价格
        /// </summary>
        public decimal ResourcesMoney { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string ChargerName { get; set; }
        /// <summary>
        /// 联系人手机
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 对账单编号
        /// </summary>
        public string ResourceCheckCode { get; set; }

        /// <summary>
        /// 结算币种 1欧元 2美元 3澳元 4英镑 5港币 6新加坡元 7加元 8人民币
        /// </summary>
        public Int32? Currency { set; get; }

        /// <summary>
        /// 与人民币的兑换率
        /// </summary>
        public decimal Exchange_rate { set; get; }
        /// <summary>
        /// 0结算 1退款结算
        /// </summary>
        public int SettledType { set; get; }
        /// <summary>
        /// Separate display string; nothing here fills it from the Sellers id.
        /// </summary>
        public string SellersName { get; set; }

        /// <summary>
        /// A plain int set by callers and not computed from TravellerList, so the two disagree
        /// whenever only one of them is updated.
        /// </summary>
        public int TravellerCount { get; set; }

        //预约渠道人
        public string ReservationName { get; set; }

        //出行人
        public string TravellerName { get; set; }
        public string TravellerType { get; set; }

        //配送人
        public string DeliveryMan { get; set; }

        //订单创建人
        public Guid? CreateUser { get; set; }
        /// <summary>
        /// Not derived from CreateUser; callers must set both if both are needed.
        /// </summary>
        public string CreateUserName { get; set; }

        //配送签用这个
        public string DeliveryStateName { get; set; }
        /// <summary>
        /// DeliveryStateName and DeliveryStateValue are set independently; nothing in this class
        /// maps one to the other.
        /// </summary>
        public int? DeliveryStateValue { get; set; }

        //拼房标识 customer_order
        public int? SpellRoom { get; set; }
        /// <summary>
        /// CreateDate1 to CreateDate6 are free strings, not derived from CreateDate, and stay null
        /// until callers assign them.
        /// </summary>
        public string CreateDate1 { get; set; }
        public string CreateDate2 { get; set; }
        public string CreateDate3 { get; set; }
        public string CreateDate4 { get; set; }
        public string CreateDate5 { get; set; }
        public string CreateDate6 { get; set; }


        /// <summary>
        /// Distributors and Traveller are single nested objects, null until assigned, and not kept
        /// in step with DistributorCode, DistributorName or TravellerList.
        /// </summary>
        public CrmDistributorsModel Distributors { get; set; }
        public VtTravellerModel Traveller { get; set; }
        /// <summary>
        /// 分销商业务员
        /// </summary>
        public Guid? DistributorEmployee
        {
            get { return _distributorEmployee; }
            set { _distributorEmployee = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset cart amount reads as 0 rather than null.
        /// </summary>
        public decimal CartAmount { get; set; }
    }
}
