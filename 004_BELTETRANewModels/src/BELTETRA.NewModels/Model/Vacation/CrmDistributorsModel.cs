using System;

namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
    /// 分销商表实体对象
	/// </summary>
	[Serializable]
	public partial class CrmDistributorsModel
	{
		/// <summary>
		/// Both constructors and deserialization create instances through this parameterless
		/// constructor. Value-type fields start at their type default: 0 for int, long and decimal,
		/// Guid.Empty for Guid, and DateTime.MinValue for DateTime. The only exception is
		/// PlaceType, which has its own initializer. Because the class is [Serializable],
		/// formatter-based serialization stores the private backing fields by name. Renaming a
		/// field therefore changes the stored form even when the property name stays the same.
		/// </summary>
		public CrmDistributorsModel()
		{}
		#region Model

        //行号

		private int _index;
		/// <summary>
        /// 行号
		/// </summary>
        public int Index
		{
		    // Index is a row number for lists. It is separate from DistributorId, so two copies of
		    // the same distributor can carry different Index values.
		    set{ _index=value;}
		    get{return _index;}
		}

		
		/// <summary>
		/// DistributorId is a long. ServerReferDis holds a distributor reference as
		/// Nullable&lt;long&gt;, so both types need to stay matched for any id to fit.
		/// </summary>
		private long _distributorid;
		/// <summary>
		/// 标识
		/// </summary>
		public long DistributorId
		{
			set{ _distributorid=value;}
			get{return _distributorid;}
		}
		
		private string _name;
		/// <summary>
		/// 名称
		/// </summary>
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		
		private string _lastname;
		/// <summary>
		/// 姓
		/// </summary>
		public string LastName
		{
			set{ _lastname=value;}
			get{return _lastname;}
		}
		
		private string _firstname;
		/// <summary>
		/// 名
		/// </summary>
		public string FirstName
		{
			set{ _firstname=value;}
			get{return _firstname;}
		}
		
		private string _packagename;
		/// <summary>
		/// 入职联系人
		/// </summary>
		public string PackageName
		{
			set{ _packagename=value;}
			get{return _packagename;}
		}
        //合同编号
		private string _contractcode;
		/// <summary>
        /// 合同编号
		/// </summary>
        public string ContractCode
		{
			set{ _contractcode=value;}
			get{return _contractcode;}
		}
		
		private string _selleroperate;
		/// <summary>
		/// 客服主管编号
		/// </summary>
		public string SellerOperate
		{
			set{ _selleroperate=value;}
			get{return _selleroperate;}
		}

        //客服座机
        private string _serviceftel;
        /// <summary>
        /// 客服座机
        /// </summary>
        public string ServiceFTel
        {
            set{ _serviceftel=value;}
            get{return _serviceftel;}
        }

        //客服手机

        private string _servicefmobile;
		/// <summary>
        /// 客服手机
		/// </summary>
        public string ServiceFMobile
		{
			set{ _servicefmobile=value;}
			get{return _servicefmobile;}
		}
        //客服传真
        private string _servicefax;
        /// <summary>
        /// 客服传真
        /// </summary>
        public string ServiceFax
        {
            set { _servicefax = value; }
            get { return _servicefax; }
        }
        //客服邮箱
        private string _serviceemail;
		/// <summary>
		/// 客服Email
		/// </summary>
        public string ServiceEmail
		{
			set{ _serviceemail=value;}
			get{return _serviceemail;}
		}
		
		/// <summary>
		/// DistributorType is a plain int, so an instance that was never assigned reads 0. That
		/// cannot be told apart from an explicit 0.
		/// </summary>
		private int _distributortype;
		/// <summary>
		/// 分销商类型
		/// </summary>
		public int DistributorType
		{
			set{ _distributortype=value;}
			get{return _distributortype;}
		}
        //网站用户
		private string _webuser;
		/// <summary>
        /// 网站用户
		/// </summary>
        public string WebUser
		{
			set{ _webuser=value;}
			get{return _webuser;}
		}
        //网站密码
		private string _webpassword;
		/// <summary>
        /// 网站密码
		/// </summary>
        public string WebPassword
		{
			set{ _webpassword=value;}
			get{return _webpassword;}
		}
        //初始交款金额
		private decimal _paybasemoney;
		/// <summary>
        /// 初始交款金额
		/// </summary>
        public decimal PayBaseMoney
		{
			// The amount is decimal, so base-ten sums stay exact. For example, 0.1m + 0.2m equals
			// 0.3m, where double would not. An unset value reads 0m.
			set{ _paybasemoney=value;}
			get{return _paybasemoney;}
		}

        //交押金时间
		private Nullable<DateTime> _paybasedate;
		/// <summary>
        /// 交押金时间
		/// </summary>
        public Nullable<DateTime> PayBaseDate
		{
			// This is nullable, so null means no date was recorded. The non-nullable DateTime
			// properties further down read DateTime.MinValue (0001-01-01) when unset instead.
			set{ _paybasedate=value;}
			get{return _paybasedate;}
		}
        //所在区域
		private string _region;
		/// <summary>
        /// 所在区域
		/// </summary>
        public string Region
		{
			set{ _region=value;}
			get{return _region;}
		}
        //服务时间范围
		private string _serverwork;
		/// <summary>
        /// 服务时间范围
		/// </summary>
        public string ServerWork
		{
			set{ _serverwork=value;}
			get{return _serverwork;}
		}
        //行管邮箱
		private string _middlemail;
		/// <summary>
        /// 行管邮箱
		/// </summary>
        public string MiddleMail
		{
			set{ _middlemail=value;}
			get{return _middlemail;}
		}
        //销售人员
		private Nullable<Guid> _edm_sales;
		/// <summary>
        /// 销售人员
		/// </summary>
        public Nullable<Guid> EDM_Sales
		{
			// Null means no salesperson is set. CreateBy, by contrast, is a non-nullable Guid and
			// reads Guid.Empty when unset.
			set{ _edm_sales=value;}
			get{return _edm_sales;}
		}
        //经营范围
		private int _operscope;
		/// <summary>
        /// 经营范围
		/// </summary>
        public int OperScope
		{
			set{ _operscope=value;}
			get{return _operscope;}
		}
        //产品类型
		private string _productsort;
		/// <summary>
        /// 产品类型
		/// </summary>
        public string ProductSort
		{
			set{ _productsort=value;}
			get{return _productsort;}
		}
        //联系人姓名
		private string _rankname;
		/// <summary>
        /// 联系人姓名
		/// </summary>
        public string RankName
		{
			set{ _rankname=value;}
			get{return _rankname;}
		}
        //称谓
		private int _rankegg;
		/// <summary>
        /// 称谓
		/// </summary>
        public int RankEgg
		{
			set{ _rankegg=value;}
			get{return _rankegg;}
		}
        //性别
		private string _ranksex;
		/// <summary>
        /// 性别
		/// </summary>
        public string RankSex
		{
			set{ _ranksex=value;}
			get{return _ranksex;}
		}
        //证件
		private int _rankcertificate;
		/// <summary>
        /// 证件
		/// </summary>
        public int RankCertificate
		{
			set{ _rankcertificate=value;}
			get{return _rankcertificate;}
		}

        //证件号
		private string _rankcertnum;
		/// <summary>
        /// 证件号
		/// </summary>
        public string RankCertNum
		{
			set{ _rankcertnum=value;}
			get{return _rankcertnum;}
		}
        //办公电话
		private string _rankbranchphone;
		/// <summary>
        /// 办公电话
		/// </summary>
        public string RankBranchPhone
		{
			set{ _rankbranchphone=value;}
			get{return _rankbranchphone;}
		}
        //手机号
		private string _rankmobil;
		/// <summary>
        /// 手机号
		/// </summary>
        public string RankMobil
		{
			set{ _rankmobil=value;}
			get{return _rankmobil;}
		}
        //传真
		private string _rankanxfax;
		/// <summary>
        /// 传真
		/// </summary>
        public string RankAnxFax
		{
			set{ _rankanxfax=value;}
			get{return _rankanxfax;}
		}
        //E-Mail
		private string _rankemail;
		/// <summary>
        /// E-Mail
		/// </summary>
        public string RankEmail
		{
			set{ _rankemail=value;}
			get{return _rankemail;}
		}
        //所在地区
		private string _rankregion;
		/// <summary>
        /// 所在地区
		/// </summary>
        public string RankRegion
		{
			set{ _rankregion=value;}
			get{return _rankregion;}
		}
        //通信地址
		private string _rankaddress;
		/// <summary>
        /// 通信地址
		/// </summary>
        public string RankAddress
		{
			set{ _rankaddress=value;}
			get{return _rankaddress;}
		}
        //操作人
		private Guid _createby;
		/// <summary>
        /// 操作人
		/// </summary>
        public Guid CreateBy
		{
			// This is a non-nullable Guid, so a record whose creator was never assigned reads
			// Guid.Empty rather than null.
			set{ _createby=value;}
			get{return _createby;}
		}
        //操作时间
		private DateTime _createtime;
		/// <summary>
        /// 操作时间
		/// </summary>
        public DateTime CreateTime
		{
			// This is never null. An instance whose CreateTime was not set reads
			// DateTime.MinValue.
			set{ _createtime=value;}
			get{return _createtime;}
		}
        //修改人
		private Nullable<Guid> _modifiedby;
		/// <summary>
        /// 修改人
		/// </summary>
        public Nullable<Guid> ModifiedBy
		{
			// ModifiedBy and ModifiedTime are nullable, so null means the record has not been
			// modified. EmployeeModel.ModifiedBy is a non-nullable Guid, so values copied between
			// the two need a null-to-Guid.Empty decision.
			set{ _modifiedby=value;}
			get{return _modifiedby;}
		}
        //修改时间
		private Nullable<DateTime> _modifiedtime;
		/// <summary>
        /// 修改时间
		/// </summary>
        public Nullable<DateTime> ModifiedTime
		{
			set{ _modifiedtime=value;}
			get{return _modifiedtime;}
		}
        //产品线路
		private int _productline;
		/// <summary>
        /// 产品线路
		/// </summary>
        public int ProductLine
		{
			set{ _productline=value;}
			get{return _productline;}
		}
        //管理合同的有效期始
		private DateTime _contractlimitstart;
		/// <summary>
        /// 管理合同的有效期始
		/// </summary>
        public DateTime ContractLimitStart
		{
			// The setters do not check that ContractLimitStart is on or before ContractLimitEnd.
			// Any ordering check lies with the caller.
			set{ _contractlimitstart=value;}
			get{return _contractlimitstart;}
		}

        //管理合同的有效期止
		private DateTime _contractlimitend;
		/// <summary>
        /// 管理合同的有效期止
		/// </summary>
        public DateTime ContractLimitEnd
		{
			set{ _contractlimitend=value;}
			get{return _contractlimitend;}
		}
        //证照名称
		private string _businesslicensename;
		/// <summary>
        /// 证照名称
		/// </summary>
        public string BusinessLicenseName
		{
			set{ _businesslicensename=value;}
			get{return _businesslicensename;}
		}
        //注册号/证件号
		private string _businesslicensenum;
		/// <summary>
        /// 注册号/证件号
		/// </summary>
        public string BusinessLicenseNum
		{
			set{ _businesslicensenum=value;}
			get{return _businesslicensenum;}
		}
        //法定代表人
		private string _legalperson;
		/// <summary>
        /// 法定代表人
		/// </summary>
        public string LegalPerson
		{
			set{ _legalperson=value;}
			get{return _legalperson;}
		}
        //经营类别
		private string _businesslicenseclass;
		/// <summary>
        /// 经营类别
		/// </summary>
        public string BusinessLicenseClass
		{
			set{ _businesslicenseclass=value;}
			get{return _businesslicenseclass;}
		}
        //控股公司
		private string _controlcompany;
		/// <summary>
        /// 控股公司
		/// </summary>
        public string ControlCompany
		{
			set{ _controlcompany=value;}
			get{return _controlcompany;}
		}
        //企业性质
		private int _businesslicensenature;
		/// <summary>
        /// 企业性质
		/// </summary>
        public int BusinessLicenseNature
		{
			set{ _businesslicensenature=value;}
			get{return _businesslicensenature;}
		}
        //登记机关
		private string _businesslicensecheck;
		/// <summary>
        /// 登记机关
		/// </summary>
        public string BusinessLicenseCheck
		{
			set{ _businesslicensecheck=value;}
			get{return _businesslicensecheck;}
		}
        //成立日期
		private DateTime _businesslicensedata;
		/// <summary>
        /// 成立日期
		/// </summary>
        public DateTime BusinessLicenseData
		{
			set{ _businesslicensedata=value;}
			get{return _businesslicensedata;}
		}
        //营业期限始
		private DateTime _businesslicenselimitstart;
		/// <summary>
        /// 营业期限始
		/// </summary>
        public DateTime BusinessLicenseLimitStart
		{
			// As with the contract dates, nothing here checks that BusinessLicenseLimitStart
			// precedes BusinessLicenseLimitEnd. Both read DateTime.MinValue when unset.
			set{ _businesslicenselimitstart=value;}
			get{return _businesslicenselimitstart;}
		}
        //营业期限止
		private DateTime _businesslicenselimitend;
		/// <summary>
        /// 营业期限止
		/// </summary>
        public DateTime BusinessLicenseLimitEnd
		{
			set{ _businesslicenselimitend=value;}
			get{return _businesslicenselimitend;}
		}
        //旅游营业执照取得时间
		private DateTime _businesslicensetraveldate;
		/// <summary>
        /// 旅游营业执照取得时间
		/// </summary>
        public DateTime BusinessLicenseTravelDate
		{
			set{ _businesslicensetraveldate=value;}
			get{return _businesslicensetraveldate;}
		}
        //企业法人代码
		private string _businesslicensetrent;
		/// <summary>
        /// 企业法人代码
		/// </summary>
        public string BusinessLicenseTrent
		{
			set{ _businesslicensetrent=value;}
			get{return _businesslicensetrent;}
		}
        //经营范围
		private string _businesslicensescope;
		/// <summary>
        /// 经营范围
		/// </summary>
        public string BusinessLicenseScope
		{
			set{ _businesslicensescope=value;}
			get{return _businesslicensescope;}
		}
        //建档地区
		private string _businesslicenseregion;
		/// <summary>
        /// 建档地区
		/// </summary>
        public string BusinessLicenseRegion
		{
			set{ _businesslicenseregion=value;}
			get{return _businesslicenseregion;}
		}
        //公司主营
		private string _businesslicenseorgan;
		/// <summary>
        /// 公司主营
		/// </summary>
        public string BusinessLicenseOrgan
		{
			set{ _businesslicenseorgan=value;}
			get{return _businesslicenseorgan;}
		}
        //编码
		private string _businesslicensecode;
		/// <summary>
        /// 编码
		/// </summary>
        public string BusinessLicenseCode
		{
			set{ _businesslicensecode=value;}
			get{return _businesslicensecode;}
		}
        //简称
		private string _businesslicenseabbr;
		/// <summary>
        /// 简称
		/// </summary>
        public string BusinessLicenseAbbr
		{
			set{ _businesslicenseabbr=value;}
			get{return _businesslicenseabbr;}
		}
        //是否有党组织
		private int _busiLicenisPartOrgan;
		/// <summary>
        /// 是否有党组织
		/// </summary>
        public int BusiLicenIsPartOrgan
		{
			// This yes/no value is stored as int rather than bool. Unset reads 0, and any other
			// number is accepted unchanged.
			set{ _busiLicenisPartOrgan=value;}
			get{return _busiLicenisPartOrgan;}
		}
        //主营业务类型
		private string _busiLicenMajorBusiness;
		/// <summary>
        /// 主营业务类型
		/// </summary>
        public string BusiLicenMajorBusiness
		{
			set{ _busiLicenMajorBusiness=value;}
			get{return _busiLicenMajorBusiness;}
		}
        //注册资金
		private decimal _businesslicenseregcapital;
		/// <summary>
        /// 注册资金
		/// </summary>
        public decimal BusinessLicenseRegCapital
		{
			set{ _businesslicenseregcapital=value;}
			get{return _businesslicenseregcapital;}
		}
        //经营的标准类
		private Nullable<int> _businesslicensestdclass;
		/// <summary>
        /// 经营的标准类
		/// </summary>
        public Nullable<int> BusinessLicenseStdClass
		{
			// This is nullable, so null and 0 are distinct here. A null-aware check must not treat
			// a missing value as 0.
			set{ _businesslicensestdclass=value;}
			get{return _businesslicensestdclass;}
		}
        //税务类型
		private int _businesslicensetax;
		/// <summary>
        /// 税务类型
		/// </summary>
        public int BusinessLicenseTax
		{
			set{ _businesslicensetax=value;}
			get{return _businesslicensetax;}
		}
        //合作的组织形式
		private int _buslicorgjoin;
		/// <summary>
        /// 合作的组织形式
		/// </summary>
        public int BusLicOrgJoin
		{
			set{ _buslicorgjoin=value;}
			get{return _buslicorgjoin;}
		}
        //经营范围详细
		private string _buslicscopedetail;
		/// <summary>
        /// 经营范围详细
		/// </summary>
        public string BusLicScopeDetail
		{
			set{ _buslicscopedetail=value;}
			get{return _buslicscopedetail;}
		}

        //银行账户
		private string _buslicenbankaacount;
		/// <summary>
        /// 银行账户
		/// </summary>
        public string BusLicenBankAacount
		{
			set{ _buslicenbankaacount=value;}
			get{return _buslicenbankaacount;}
		}
        //开户银行
		private string _buslicenbankbank;
		/// <summary>
        /// 开户银行
		/// </summary>
        public string BusLicenBankBank
		{
			set{ _buslicenbankbank=value;}
			get{return _buslicenbankbank;}
		}

        //接待范围
		private string _serverrecscope;
		/// <summary>
        /// 接待范围
		/// </summary>
        public string ServerRecScope
		{
			set{ _serverrecscope=value;}
			get{return _serverrecscope;}
		}
        //失效时间
		private Nullable<DateTime> _serverspoildate;
		/// <summary>
        /// 失效时间
		/// </summary>
        public Nullable<DateTime> ServerSpoilDate
		{
			set{ _serverspoildate=value;}
			get{return _serverspoildate;}
		}
        //失效原因
		private string _serverspoilreason;
		/// <summary>
        /// 失效原因
		/// </summary>
        public string ServerSpoilReason
		{
			set{ _serverspoilreason=value;}
			get{return _serverspoilreason;}
		}
        //上级分销
		private Nullable<long> _serverreferdis;
		/// <summary>
        /// 上级分销
		/// </summary>
        public Nullable<long> ServerReferDis
		{
			// Null means no upper distributor is set. The value uses the same long range as
			// DistributorId.
			set{ _serverreferdis=value;}
			get{return _serverreferdis;}
		}
        //延期支付
		private decimal _serverareapay;
		/// <summary>
        /// 延期支付
		/// </summary>
        public decimal ServerAreaPay
		{
			// This is a decimal amount. It reads 0m when unset, the same as an explicit zero.
			set{ _serverareapay=value;}
			get{return _serverareapay;}
		}
        //管理方式
		private Nullable<int> _managemode;
		/// <summary>
        /// 管理方式
		/// </summary>
        public Nullable<int> ManageMode
		{
			set{ _managemode=value;}
			get{return _managemode;}
		}


        //有效期
		private int _datalimit;
		/// <summary>
        /// 有效期
		/// </summary>
        public int DataLimit
		{
			set{ _datalimit=value;}
			get{return _datalimit;}
		}
        //催款方式
		private string _reminmoney;
		/// <summary>
        /// 催款方式
		/// </summary>
        public string ReminMoney
		{
			set{ _reminmoney=value;}
			get{return _reminmoney;}
		}
        //保险公司
		private string _insurancecompany;
		/// <summary>
        /// 保险公司
		/// </summary>
        public string InsuranceCompany
		{
			set{ _insurancecompany=value;}
			get{return _insurancecompany;}
		}
        //保险单号
		private string _insurancepolicynum;
		/// <summary>
        /// 保险单号
		/// </summary>
        public string InsurancePolicyNum
		{
			set{ _insurancepolicynum=value;}
			get{return _insurancepolicynum;}
		}
        //保险内容
		private string _insurancecontent;
		/// <summary>
        /// 保险内容
		/// </summary>
        public string InsuranceContent
		{
			set{ _insurancecontent=value;}
			get{return _insurancecontent;}
		}
        //保险金额
		private string _insuranceamount;
		/// <summary>
        /// 保险金额
		/// </summary>
        public string InsuranceAmount
		{
			// The insurance amount is kept as text, so it must be parsed before any arithmetic or
			// numeric ordering. For example, ordinal comparison places "1000" before "200".
			set{ _insuranceamount=value;}
			get{return _insuranceamount;}
		}
        //保险有效期
		private string _insuranceperiod;
		/// <summary>
        /// 保险有效期
		/// </summary>
        public string InsurancePeriod
		{
			set{ _insuranceperiod=value;}
			get{return _insuranceperiod;}
		}
        //有效期时间范围
		private int _insurancetimerange;
		/// <summary>
        /// 有效期时间范围
		/// </summary>
        public int InsuranceTimeRange
		{
			set{ _insurancetimerange=value;}
			get{return _insurancetimerange;}
		}
        //保险有效期年数
		private int _insurancelimityear;
		/// <summary>
        /// 保险有效期年数
		/// </summary>
        public int InsuranceLimitYear
		{
			// The year, quarter, month and day counts are independent ints that are neither
			// combined nor normalised here. One year could be stored as InsuranceLimitYear = 1 or
			// as InsuranceLimitMonth = 12, and nothing here equates the two.
			set{ _insurancelimityear=value;}
			get{return _insurancelimityear;}
		}
        //保险有效期季数
		private int _insurancelimitjidu;
		/// <summary>
        /// 保险有效期季数
		/// </summary>
        public int InsuranceLimitJidu
		{
			set{ _insurancelimitjidu=value;}
			get{return _insurancelimitjidu;}
		}
        //保险有效期月数
		private int _insurancelimitmonth;
		/// <summary>
        /// 保险有效期月数
		/// </summary>
        public int InsuranceLimitMonth
		{
			set{ _insurancelimitmonth=value;}
			get{return _insurancelimitmonth;}
		}
        //保险有效期天数
		private int _insurancelimitday;
		/// <summary>
        /// 保险有效期天数
		/// </summary>
        public int InsuranceLimitDay
		{
			set{ _insurancelimitday=value;}
			get{return _insurancelimitday;}
		}
        //是否有效
		private int _isvalid;
		/// <summary>
        /// 是否有效
		/// </summary>
        public int IsValid
		{
			// IsValid is an int flag that reads 0 on a fresh instance. Code that treats 0 as
			// invalid will see unsaved new objects as invalid.
			set{ _isvalid=value;}
			get{return _isvalid;}
		}
        //备注
		private string _message;
		/// <summary>
        /// 备注
		/// </summary>
        public string Message
		{
			set{ _message=value;}
			get{return _message;}
		}

        //业务模式
        private long _busimode;
        /// <summary>
        /// 业务模式
        /// </summary>
        public long BusiMode
        {
            // BusiMode is a long, not an int. Values copied into int fields can overflow above
            // 2,147,483,647.
            set { _busimode = value; }
            get { return _busimode; }
        }

        //是否保留最低价
        private int _islowprice;
        /// <summary>
        /// 是否保留最低价
        /// </summary>
        public int IsLowPrice
        {
            set { _islowprice = value; }
            get { return _islowprice; }
        }
        //旅行社等级
        private long _tourlevel;
        /// <summary>
        /// 旅行社等级
        /// </summary>
        public long TourLevel
        {
            set { _tourlevel = value; }
            get { return _tourlevel; }
        }

        //监管地区
        private string _orgTide;
        /// <summary>
        /// 监管地区
        /// </summary>
        public string OrgTide
        {
            set { _orgTide = value; }
            get { return _orgTide; }
        }
        //总公司编码
        private string _branchUnit;
        /// <summary>
        /// 总公司编码
        /// </summary>
        public string BranchUnit
        {
            set { _branchUnit = value; }
            get { return _branchUnit; }
        }
        //服务热线
        private string _hotline;
        /// <summary>
        /// 服务热线
        /// </summary>
        public string HotLine
        {
            set { _hotline = value; }
            get { return _hotline; }
        }
        //网站定位
        private int _placeType = 1;
        /// <summary>
        /// 网站定位
        /// </summary>
        public int PlaceType
        {
            // PlaceType starts at 1, not 0. An instance built without setting it reads 1. Binary
            // deserialization restores the stored value instead of running this initializer.
            set { _placeType = value; }
            get { return _placeType; }
        }
        //分销商网址
        private string _url;
        /// <summary>
        /// 分销商网址
        /// </summary>
        public string Url
        {
            set { _url = value; }
            get { return _url; }
        }

        //相关附件
        private string _fileno;
        /// <summary>
        /// 相关附件
        /// </summary>
        public string FileNo
        {
            set { _fileno = value; }
            get { return _fileno; }
        }

        private string _packagemobile;
        public string PackageMobile
        {
            set { _packagemobile = value; }
            get { return _packagemobile; }
        }
        /// <summary>
        /// CheckedStatus is text, unlike the int IsValid flag, so comparisons are string
        /// comparisons and are case- and whitespace-sensitive under ordinal rules.
        /// </summary>
        private string _checkedstatus;
        public string CheckedStatus
        {
            set { _checkedstatus = value; }
            get { return _checkedstatus; }
        }
        #endregion Model

	}
}
