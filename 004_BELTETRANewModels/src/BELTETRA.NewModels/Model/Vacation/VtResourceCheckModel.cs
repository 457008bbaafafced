/*
 * Holds one resource line checked against an order detail. It covers the resource and its
 * supplier, per-age counts and prices, amounts, settlement state, currency and reconciliation
 * flags, and dictionary objects alongside several of the coded fields. Every member is a field
 * behind a get/set property with no validation or calculation, so totals and display values are
 * whatever the filling code puts in. Only TotalPayable and TotalPocket have initialisers (0).
 * Other nullable members start null, and the non-nullable Id and the two sums start at 0.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// Binary serialization stores the private fields, including the referenced SysDictionary
    /// objects, so those objects must be serializable too. The field names must also stay stable
    /// for saved data to load.
    /// </summary>
    [Serializable]
    public class VtResourceCheckModel
    {
        /// <summary>
        /// Id
        /// </summary>
        private long _id;
        /// <summary>
        /// A long with no initialiser, so an instance that has not been saved reads 0.
        /// </summary>
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
		
        /// <summary>
        /// 资源确认编号
        /// </summary>
        private string _resourcecheckcode;
        public string ResourceCheckCode
        {
            get { return _resourcecheckcode; }
            set { _resourcecheckcode = value; }
        }
		
        /// <summary>
        /// 订单编号
        /// </summary>
        private string _orderscode;
        public string OrdersCode
        {
            get { return _orderscode; }
            set { _orderscode = value; }
        }
		
        /// <summary>
        /// 订单明细编号
        /// </summary>
        private string _ordersdetailcode;
        /// <summary>
        /// Holds only the code, not a VtOrdersDetailModel reference.
        /// </summary>
        public string OrdersDetailCode
        {
            get { return _ordersdetailcode; }
            set { _ordersdetailcode = value; }
        }
		
        /// <summary>
        /// 单据来源
        /// </summary>
        private int? _ordersource;
        public int? OrderSource
        {
            get { return _ordersource; }
            set { _ordersource = value; }
        }
		
        /// <summary>
        /// 团号
        /// </summary>
        private string _teamnum;
        public string TeamNum
        {
            get { return _teamnum; }
            set { _teamnum = value; }
        }
		
        /// <summary>
        /// 产品类型(2国际 3国内)
        /// </summary>
        private int? _producttype;
        /// <summary>
        /// An int? here but a string in VtOrdersDetailModel, so values copied between the two need
        /// a conversion.
        /// </summary>
        public int? ProductType
        {
            get { return _producttype; }
            set { _producttype = value; }
        }
		
        /// <summary>
        /// 产品编号
        /// </summary>
        private string _productcode;
        public string ProductCode
        {
            get { return _productcode; }
            set { _productcode = value; }
        }
		
        /// <summary>
        /// 出团日
        /// </summary>
        private DateTime? _leavedate;
        /// <summary>
        /// Nullable here, unlike VtOrdersDetailModel.LeaveDate. Assigning this to that field with
        /// .Value throws InvalidOperationException when it is null.
        /// </summary>
        public DateTime? LeaveDate
        {
            get { return _leavedate; }
            set { _leavedate = value; }
        }
		
        /// <summary>
        /// 资源类型(餐厅/地接/车队/酒店/景区/门票/导游/服务),字典表ResourcesType
        /// </summary>
        private int? _resourcestype;
        /// <summary>
        /// Stored separately from ResourcesTypeValue; setting one leaves the other unchanged.
        /// </summary>
        public int? ResourcesType
        {
            get { return _resourcestype; }
            set { _resourcestype = value; }
        }
		
        /// <summary>
        /// 资源Code(对象LocalCompanyCode/接待城市编号/酒店编号/线路编号/产品编号/景点编号/景点编号/派团ID/采购（线路/自费项目）ID)
        /// </summary>
        private string _resourcescode;
        /// <summary>
        /// Nothing here checks that the code fits ResourcesType. ResourcesCodeOld is a separate
        /// field and is not updated along with this one.
        /// </summary>
        public string ResourcesCode
        {
            get { return _resourcescode; }
            set { _resourcescode = value; }
        }
		
        /// <summary>
        /// 资源名称(对象LocalCompanyName/接待城市名称/酒店名称/线路名称/产品名称/景点名称/景点名称/派团ID/采购（线路/自费项目）名称)
        /// </summary>
        private string _resourcesname;
        public string ResourcesName
        {
            get { return _resourcesname; }
            set { _resourcesname = value; }
        }
		
        /// <summary>
        /// 数量(酒店为房间数，用餐为人数，其余为份数)
        /// </summary>
        private int? _number;
        /// <summary>
        /// Independent of AdultManNum, OldManNum, ChildNum and peoplecount; nothing here adds the
        /// per-age counts into it.
        /// </summary>
        public int? Number
        {
            get { return _number; }
            set { _number = value; }
        }
		
        /// <summary>
        /// 合同单位
        /// </summary>
        private string _suppliername;
        public string SupplierName
        {
            get { return _suppliername; }
            set { _suppliername = value; }
        }
		
        /// <summary>
        /// 渠道
        /// </summary>
        private string _chargername;
        public string ChargerName
        {
            get { return _chargername; }
            set { _chargername = value; }
        }
		
        /// <summary>
        /// 应付金额
        /// </summary>
        private decimal? _totalpayable = 0M;
        /// <summary>
        /// Initialised to 0 rather than null, as is TotalPocket, so a new instance reports 0 here
        /// but null for ServiceCharge. For example, TotalPayable + ServiceCharge on a new object is
        /// 0 + null, which C# lifts to null.
        /// </summary>
        public decimal? TotalPayable
        {
            get { return _totalpayable; }
            set { _totalpayable = value; }
        }
		
        /// <summary>
        /// 总调整费
        /// </summary>
        private decimal? _totalpocket = 0M;
        /// <summary>
        /// Null can still be assigned later; the 0 start applies only while the setter has never
        /// been called.
        /// </summary>
        public decimal? TotalPocket
        {
            get { return _totalpocket; }
            set { _totalpocket = value; }
        }
		
        /// <summary>
        /// 结算状态(1未结算 2已冻结 3已结算 4已收款 5已退款)
        /// </summary>
        private int? _balancestate;
        /// <summary>
        /// BalanceStateValue is a separate string that is not derived from this code, so both must
        /// be set to keep them consistent.
        /// </summary>
        public int? BalanceState
        {
            get { return _balancestate; }
            set { _balancestate = value; }
        }
		
        /// <summary>
        /// 服务费
        /// </summary>
        private decimal? _servicecharge;
        public decimal? ServiceCharge
        {
            get { return _servicecharge; }
            set { _servicecharge = value; }
        }
		
        /// <summary>
        /// 订单类型(1-班期,2-单团,3-游客自备)V7.0
        /// </summary>
        private int? _orderstype;
        public int? OrdersType
        {
            get { return _orderstype; }
            set { _orderstype = value; }
        }
		
        /// <summary>
        /// 供应商编号
        /// </summary>
        private string _suppliercode;
        /// <summary>
        /// Separate from SupplierName; nothing keeps the code and the name in step.
        /// </summary>
        public string SupplierCode
        {
            get { return _suppliercode; }
            set { _suppliercode = value; }
        }
		
        /// <summary>
        /// 成人数量
        /// </summary>
        private int? _adultmannum;
        /// <summary>
        /// Each count pairs with a nullable price. AdultManNum * AdultManPrice is null if either is
        /// unset; with 2 adults at 300 it gives 600.
        /// </summary>
        public int? AdultManNum
        {
            get { return _adultmannum; }
            set { _adultmannum = value; }
        }
		
        /// <summary>
        /// 成人单价
        /// </summary>
        private decimal? _adultmanprice;
        public decimal? AdultManPrice
        {
            get { return _adultmanprice; }
            set { _adultmanprice = value; }
        }
		
        /// <summary>
        /// 老人数量
        /// </summary>
        private int? _oldmannum;
        public int? OldManNum
        {
            get { return _oldmannum; }
            set { _oldmannum = value; }
        }
		
        /// <summary>
        /// 老人单价
        /// </summary>
        private decimal? _oldmanprice;
        public decimal? OldManPrice
        {
            get { return _oldmanprice; }
            set { _oldmanprice = value; }
        }
		
        /// <summary>
        /// 儿童数量
        /// </summary>
        private int? _childnum;
        public int? ChildNum
        {
            get { return _childnum; }
            set { _childnum = value; }
        }
		
        /// <summary>
        /// 儿童价格
        /// </summary>
        private decimal? _childprice;
        public decimal? ChildPrice
        {
            get { return _childprice; }
            set { _childprice = value; }
        }
		
        /// <summary>
        /// 是否有效(0有效,1无效)
        /// </summary>
        private int? _isValid;
        /// <summary>
        /// Nullable, so a test such as IsValid == 0 is false on an instance where it was never set.
        /// </summary>
        public int? IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }
		
        /// <summary>
        /// 最后出纳日期
        /// </summary>
        private DateTime? _lastclearingdate;
        public DateTime? LastClearingDate
        {
            get { return _lastclearingdate; }
            set { _lastclearingdate = value; }
        }
		
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
		
        /// <summary>
        /// 成人调整价格
        /// </summary>
        private decimal? _adultadjustprice;
        /// <summary>
        /// The three adjustment prices are separate from the unit prices and from TotalPocket;
        /// nothing here applies them.
        /// </summary>
        public decimal? AdultAdjustPrice
        {
            get => _adultadjustprice;
            set => _adultadjustprice = value;
        }
		
        /// <summary>
        /// 儿童调整价格
        /// </summary>
        private decimal? _childadjustprice;
        public decimal? ChildAdjustPrice
        {
            get => _childadjustprice;
            set => _childadjustprice = value;
        }
		
        /// <summary>
        /// 老人调整价格
        /// </summary>
        private decimal? _oldadjustprice;
        public decimal? OldAdjustPrice
        {
            get => _oldadjustprice;
            set => _oldadjustprice = value;
        }
		
        /// <summary>
        /// 是否已经对账(针对票务对账，导游对账，用车对账) 0为否，1为是
        /// </summary>
        private int? _isgetmoney;
        /// <summary>
        /// Kept apart from IsGetMoneyValue; updating the flag does not refresh the dictionary
        /// object.
        /// </summary>
        public int? IsGetMoney
        {
            get => _isgetmoney;
            set => _isgetmoney = value;
        }
		
        /// <summary>
        /// 资源编号,查询留位资源使用
        /// </summary>
        private string _resourcescodeold;
        /// <summary>
        /// Not updated when ResourcesCode changes; it keeps whatever value it was given.
        /// </summary>
        public string ResourcesCodeOld
        {
            get => _resourcescodeold;
            set => _resourcescodeold = value;
        }
		
        /// <summary>
        /// 人数
        /// </summary>
        private int? _peoplecount;
        /// <summary>
        /// A separate count, not the sum of the per-age counts or of SumAdultsNumber and
        /// SumChildrenNumber.
        /// </summary>
        public int? peoplecount
        {
            get => _peoplecount;
            set => _peoplecount = value;
        }
		
        /// <summary>
        /// 资源单项结算总价
        /// </summary>
        private decimal? _totalprice;
        /// <summary>
        /// Stored, not computed. For example, 2 adults at 300 and 1 child at 150 would come to 750
        /// here only if the filling code sets that value.
        /// </summary>
        public decimal? TotalPrice
        {
            get => _totalprice;
            set => _totalprice = value;
        }
		
        /// <summary>
        /// 资源类型字典
        /// </summary>
        private BELTETRA.Core.Tools.SysDictionary _resourcestypevalue;
        public BELTETRA.Core.Tools.SysDictionary ResourcesTypeValue
        {
            get => _resourcestypevalue;
            set => _resourcestypevalue = value;
        }
		
        /// <summary>
        /// 结算状态 关联的 字典值
        /// </summary>
        private string _balancestatevalue;
        public string BalanceStateValue
        {
            get => _balancestatevalue;
            set => _balancestatevalue = value;
        }
		
        /// <summary>
        /// 币种
        /// </summary>
        private int? _currency;
        /// <summary>
        /// Paired with CurrencyValue and ExchangeRate, but this class converts nothing, so amounts
        /// stay in whatever currency they were set in.
        /// </summary>
        public int? Currency
        {
            get => _currency;
            set => _currency = value;
        }
		
        /// <summary>
        /// 附加项付款
        /// </summary>
        private decimal? _subjoinprice;
        public decimal? SubjoinPrice
        {
            get => _subjoinprice;
            set => _subjoinprice = value;
        }
		
        /// <summary>
        /// 币种字典
        /// </summary>
        private BELTETRA.Core.Tools.SysDictionary _currencyvalue;
        public BELTETRA.Core.Tools.SysDictionary CurrencyValue
        {
            get => _currencyvalue;
            set => _currencyvalue = value;
        }
		
        /// <summary>
        /// 结算金额
        /// </summary>
        private decimal? _paytotalprice;
        /// <summary>
        /// Separate from TotalPrice and TotalPayable; none of the three is derived from another
        /// here.
        /// </summary>
        public decimal? PayTotalPrice
        {
            get => _paytotalprice;
            set => _paytotalprice = value;
        }
		
        /// <summary>
        /// 开始日期
        /// </summary>
        private DateTime? _startdate;
        /// <summary>
        /// Nullable and independent of EndDate; the class does not compare the two.
        /// </summary>
        public DateTime? StartDate
        {
            get => _startdate;
            set => _startdate = value;
        }
		
        /// <summary>
        /// 截止日
        /// </summary>
        private DateTime? _enddate;
        public DateTime? EndDate
        {
            get => _enddate;
            set => _enddate = value;
        }
		
        /// <summary>
        /// 汇率
        /// </summary>
        private decimal? _exchangerate;
        /// <summary>
        /// Nullable, so multiplying an amount by it gives null while it is unset; for example, 100
        /// * null is null, not 100.
        /// </summary>
        public decimal? ExchangeRate
        {
            get => _exchangerate;
            set => _exchangerate = value;
        }
		
        /// <summary>
        /// 是否已对账 字典值
        /// </summary>
        private BELTETRA.Core.Tools.SysDictionary _isgetmoneyvalue;
        public BELTETRA.Core.Tools.SysDictionary IsGetMoneyValue
        {
            get => _isgetmoneyvalue;
            set => _isgetmoneyvalue = value;
        }
		
        /// <summary>
        /// 账户类型 1:企业账户2:个人充值账户
        /// </summary>
        private int? _accountstype;
        /// <summary>
        /// A plain int?; the two values in the note are not enforced.
        /// </summary>
        public int? AccountsType
        {
            get => _accountstype;
            set => _accountstype = value;
        }
		
        /// <summary>
        /// 留位产品团ID(国际)
        /// </summary>
        private int? _leaderresour;
        public int? LeaderResour
        {
            get => _leaderresour;
            set => _leaderresour = value;
        }
		
        /// <summary>
        /// 客户名称
        /// </summary>
        private string _membername;
        public string MemberName
        {
            get => _membername;
            set => _membername = value;
        }
		
        /// <summary>
        /// 经销商名称
        /// </summary>
        private string _distributorname;
        public string DistributorName
        {
            get => _distributorname;
            set => _distributorname = value;
        }
		
        /// <summary>
        /// 领队姓名
        /// </summary>
        private string _leadername;
        public string LeaderName
        {
            get => _leadername;
            set => _leadername = value;
        }
		
        /// <summary>
        /// 是否为领队(0不是领队1是领队)
        /// </summary>
        private int? _isleader;
        /// <summary>
        /// Kept separately from LeaderName, so a name can be set while this is null, and the other
        /// way round.
        /// </summary>
        public int? IsLeader
        {
            get => _isleader;
            set => _isleader = value;
        }
		
        /// <summary>
        /// 资源全部对账确认
        /// </summary>
        private decimal? _sumacount;
        public decimal? SumAcount
        {
            get => _sumacount;
            set => _sumacount = value;
        }
		
        /// <summary>
        /// 合计人数
        /// </summary>
        private int _sumadultsnumber;
        /// <summary>
        /// Non-nullable, so it reads 0 when never set, unlike AdultManNum, which reads null.
        /// Nothing here fills it from the per-age counts.
        /// </summary>
        public int SumAdultsNumber
        {
            get => _sumadultsnumber;
            set => _sumadultsnumber = value;
        }
		
        /// <summary>
        /// 合计儿童
        /// </summary>
        private int _sumchildrennumber;
        /// <summary>
        /// Likewise reads 0 when unset, and is not derived from ChildNum.
        /// </summary>
        public int SumChildrenNumber
        {
            get => _sumchildrennumber;
            set => _sumchildrennumber = value;
        }
    }
}
