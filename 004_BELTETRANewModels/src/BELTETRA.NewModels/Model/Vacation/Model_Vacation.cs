/*
 * Declares five serializable data holders for vacation quotas, merged products, information
 * topics, information recommendations and CRM distributors. Each public property reads or writes
 * one private backing field with no checks, conversion or derived values, so an object holds
 * exactly what was last assigned. Coded values and their display text are stored side by side, for
 * example Nature with NatureValue and IsValid with IsAvlidName, and nothing keeps each pair in
 * step. No state is shared between instances and no order of calls is needed, except that field
 * initializers run before any setter.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 热门配额Model类,用以与数据表对应。
    /// </summary>
    [Serializable]
    public class HotQuotaModel
    {
        /// <summary>
        /// Leaves every field at its type default or its initializer, so callers fill the object
        /// through the property setters one by one.
        /// </summary>
        public HotQuotaModel() { }

        #region Model
        /// <summary>
        /// Backing fields of the quota row. Until a setter runs, the int and Decimal fields read 0,
        /// strings read null and the non-nullable DateTime reads DateTime.MinValue.
        /// </summary>
        private int _quotaid;
        private string _quotacode;
        private DateTime _dates;
        private int _basicquota;
        private int _floatingquota;
        private int _availablequota;
        private int _usedquota;
        private int _mininum;
        private Decimal _storeprice;
        private Decimal _adultcostprice;
        private Decimal _adultsellprice;
        private Decimal _childcostprice;
        private Decimal _chilesellprice;
        private int _isoccupiedquota;
        private Decimal _singleroom;
        private int _isspecials;
        private Decimal _specialsprice;
        private Decimal _tip;
        private Decimal _elderlysellprice;
        private Decimal _elderlycostprice;
        private string _channelscode;
        /// <summary>
        /// A nullable int, so a missing limit reads null and stays distinct from a limit of 0.
        /// </summary>
        private int? _paytimelimit;
        private int _isleaderquota;
        private string _departuretype;
        /// <summary>
        /// StartDate and EndDate are nullable, unlike the single Dates field, so an unset range
        /// reads null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _startdate;
        private DateTime? _enddate;
        private string _weekdays;
        private bool _isLock;
        private int _index;
        private string _informationnum;
        private string _informationname;
        private int _productType;
        private int _line_class;
        private string _outcity;
        /// <summary>
        /// A nullable int, so an unset warning level reads null rather than 0.
        /// </summary>
        private int? _earlywarningquota;
        private string _plandate;
        /// <summary>
        /// 供应商下单提前量
        /// </summary>
        private int _advancedays;
        /// <summary>
        /// 团组信息
        /// </summary>
        private TeamGroupModel _teamGroupModel;
        /// <summary>
        /// 总的库存
        /// </summary>
        private int _totalQuota;
        /// <summary>
        /// 总可用库存
        /// </summary>
        private int _totalCanUseQuota;
        /// <summary>
        /// 是否团队
        /// </summary>
        private bool _isTeam;
        /// <summary>
        /// 业务类型(自营--2,分销--1)
        /// </summary>
        private int _type;

        /// <summary>
        /// A 64-bit integer even though the other flag-like fields here are int; the IsEarlySale
        /// property exposes it as long, the same type.
        /// </summary>
        private Int64 _isEarlySale;
        private decimal _earlySalePrice;
        private int _earlySaleNum;
        public int QuotaId
        {
            set { _quotaid = value; }
            get { return _quotaid; }
        }
        public string QuotaCode
        {
            set { _quotacode = value; }
            get { return _quotacode; }
        }
        /// <summary>
        /// Non-nullable: a quota built without a date reads DateTime.MinValue, so checks for a
        /// missing date must compare against that value, not null.
        /// </summary>
        public DateTime Dates
        {
            set { _dates = value; }
            get { return _dates; }
        }
        /// <summary>
        /// BasicQuota, FloatingQuota, AvailableQuota and UsedQuota are stored independently;
        /// nothing here recomputes one from the others.
        /// </summary>
        public int BasicQuota
        {
            set { _basicquota = value; }
            get { return _basicquota; }
        }
        public int FloatingQuota
        {
            set { _floatingquota = value; }
            get { return _floatingquota; }
        }
        public int AvailableQuota
        {
            set { _availablequota = value; }
            get { return _availablequota; }
        }
        /// <summary>
        /// Changing UsedQuota from 3 to 5 leaves AvailableQuota exactly as it was, so code that
        /// books or frees quota must update both itself.
        /// </summary>
        public int UsedQuota
        {
            set { _usedquota = value; }
            get { return _usedquota; }
        }
        public int Mininum
        {
            set { _mininum = value; }
            get { return _mininum; }
        }
        /// <summary>
        /// The price properties are Decimal, so amounts keep exact decimal digits; an unset price
        /// reads 0 and is indistinguishable from a real zero price.
        /// </summary>
        public Decimal StorePrice
        {
            set { _storeprice = value; }
            get { return _storeprice; }
        }
        public Decimal AdultCostPrice
        {
            set { _adultcostprice = value; }
            get { return _adultcostprice; }
        }
        public Decimal AdultSellPrice
        {
            set { _adultsellprice = value; }
            get { return _adultsellprice; }
        }
        public Decimal ChildCostPrice
        {
            set { _childcostprice = value; }
            get { return _childcostprice; }
        }
        public Decimal ChileSellPrice
        {
            set { _chilesellprice = value; }
            get { return _chilesellprice; }
        }
        /// <summary>
        /// Held as an int rather than a bool, so any integer passes through the setter unchanged,
        /// not only 0 or 1.
        /// </summary>
        public int IsOccupiedQuota
        {
            set { _isoccupiedquota = value; }
            get { return _isoccupiedquota; }
        }
        public Decimal SingleRoom
        {
            set { _singleroom = value; }
            get { return _singleroom; }
        }
        public int IsSpecials
        {
            set { _isspecials = value; }
            get { return _isspecials; }
        }
        public Decimal SpecialsPrice
        {
            set { _specialsprice = value; }
            get { return _specialsprice; }
        }
        public Decimal Tip
        {
            set { _tip = value; }
            get { return _tip; }
        }
        public Decimal ElderlySellPrice
        {
            set { _elderlysellprice = value; }
            get { return _elderlysellprice; }
        }
        public Decimal ElderlyCostPrice
        {
            set { _elderlycostprice = value; }
            get { return _elderlycostprice; }
        }
        public string ChannelsCode
        {
            set { _channelscode = value; }
            get { return _channelscode; }
        }
        /// <summary>
        /// Passes the nullable value straight through; callers must handle null before doing
        /// arithmetic with it.
        /// </summary>
        public int? PayTimeLimit
        {
            get
            {
                return this._paytimelimit;
            }
            set
            {
                this._paytimelimit = value;
            }
        }
        public int IsLeaderQuota
        {
            get
            {
                return this._isleaderquota;
            }
            set
            {
                this._isleaderquota = value;
            }
        }
        public string DepartureType
        {
            get
            {
                return this._departuretype;
            }
            set
            {
                this._departuretype = value;
            }
        }
        public DateTime? StartDate
        {
            get
            {
                return this._startdate;
            }
            set
            {
                this._startdate = value;
            }
        }
        public DateTime? EndDate
        {
            get
            {
                return this._enddate;
            }
            set
            {
                this._enddate = value;
            }
        }
        /// <summary>
        /// Kept as raw text; the class does not parse it or check its format.
        /// </summary>
        public string WeekDays
        {
            get
            {
                return this._weekdays;
            }
            set
            {
                this._weekdays = value;
            }
        }
        /// <summary>
        /// 是否已锁定（出票）
        /// </summary>
        public bool IsLock
        {
            set { _isLock = value; }
            get { return _isLock; }
        }
        /// <summary>
        /// A plain int with no bounds check; a negative or duplicate index is stored as given.
        /// </summary>
        public int Index
        {
            get
            {
                return this._index;
            }
            set
            {
                this._index = value;
            }
        }
        public string InformationNum
        {
            get
            {
                return this._informationnum;
            }
            set
            {
                this._informationnum = value;
            }
        }
        public string InformationName
        {
            get
            {
                return this._informationname;
            }
            set
            {
                this._informationname = value;
            }
        }
        public int ProductType
        {
            get
            {
                return this._productType;
            }
            set
            {
                this._productType = value;
            }
        }
        /// <summary>
        /// Reads and writes _line_class; the property name and the field name differ only in form.
        /// </summary>
        public int LineClass
        {
            get
            {
                return this._line_class;
            }
            set
            {
                this._line_class = value;
            }
        }
        /// <summary>
        /// 出发城市
        /// </summary>
        public string OutCity
        {
            get
            {
                return this._outcity;
            }
            set
            {
                this._outcity = value;
            }
        }
        /// <summary>
        /// 预警配额
        /// </summary>
        public int? EarlyWarningQuota
        {
            set { _earlywarningquota = value; }
            get { return _earlywarningquota; }
        }
        /// <summary>
        /// 配额计划日期
        /// </summary>
        public string PlanDate
        {
            get
            {
                return this._plandate;
            }
            set
            {
                this._plandate = value;
            }
        }
        /// <summary>
        /// 供应商下单提前量
        /// </summary>
        public int advanceDays
        {
            get
            {
                return this._advancedays;
            }
            set
            {
                this._advancedays = value;
            }
        }
        /// <summary>
        /// 团组信息
        /// </summary>
        public TeamGroupModel TeamGroupModel
        {
            get
            {
                return this._teamGroupModel;
            }
            set
            {
                this._teamGroupModel = value;
            }
        }
        /// <summary>
        /// 总的库存
        /// </summary>
        public int TotalQuota
        {
            get
            {
                return this._totalQuota;
            }
            set
            {
                this._totalQuota = value;
            }
        }
        /// <summary>
        /// 剩余预警总可用库存
        /// </summary>
        public int TotalCanUseQuota
        {
            get
            {
                return this._totalCanUseQuota;
            }
            set
            {
                this._totalCanUseQuota = value;
            }
        }
        /// <summary>
        /// 是否是团队
        /// </summary>
        public bool IsTeam
        {
            get
            {
                return this._isTeam;
            }
            set
            {
                this._isTeam = value;
            }
        }

        /// <summary>
        /// 业务类型(自营--2,分销--1)
        /// </summary>
        public int Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        /// <summary>
        /// IsEarlySale字段描述
        /// </summary>
        public long IsEarlySale
        {
            set { _isEarlySale = value; }
            get { return _isEarlySale; }
        }
        /// <summary>
        /// EarlySalePrice字段描述
        /// </summary>
        public decimal EarlySalePrice
        {
            set { _earlySalePrice = value; }
            get { return _earlySalePrice; }
        }
        /// <summary>
        /// EarlySaleNum字段描述
        /// </summary>
        public int EarlySaleNum
        {
            set { _earlySaleNum = value; }
            get { return _earlySaleNum; }
        }
        
        #endregion
    }

    /// <summary>
    /// 热门合作项目Model类,用以与数据表对应。
    /// </summary>
    [Serializable]
    public class HotMergeProductModel
    {
        /// <summary>
        /// Leaves all fields at their defaults, so the nullable fields start null and Id starts at
        /// 0.
        /// </summary>
        public HotMergeProductModel() { }

        #region Model
        /// <summary>
        /// A 64-bit id, wider than the int ids used by the other classes here.
        /// </summary>
        private long _id;
        private string _mergeprocode;
        private string _productname;
        /// <summary>
        /// Nullable, so a product with no price reads null and stays distinct from a price of 0.
        /// </summary>
        private decimal? _price;
        private string _departcity;
        private string _arrivecity;
        /// <summary>
        /// Both ends of the period are nullable, and nothing checks that Begintime comes before
        /// Endtime.
        /// </summary>
        private DateTime? _begintime;
        private DateTime? _endtime;
        private int? _traveldays;
        private string _mergeprecept;
        /// <summary>
        /// A Guid is a value type, so CreatedBy can never be null, while CreatedDate beside it can.
        /// </summary>
        private Guid _createdby;
        private DateTime? _createddate;
        /// <summary>
        /// A nullable int, so an unset validity reads null rather than 0.
        /// </summary>
        private int? _isValid;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string MergeProCode
        {
            set { _mergeprocode = value; }
            get { return _mergeprocode; }
        }
        public string ProductName
        {
            set { _productname = value; }
            get { return _productname; }
        }
        public decimal? Price
        {
            set { _price = value; }
            get { return _price; }
        }
        public string Departcity
        {
            set { _departcity = value; }
            get { return _departcity; }
        }
        public string ArriveCity
        {
            set { _arrivecity = value; }
            get { return _arrivecity; }
        }
        public DateTime? Begintime
        {
            set { _begintime = value; }
            get { return _begintime; }
        }
        public DateTime? Endtime
        {
            set { _endtime = value; }
            get { return _endtime; }
        }
        public int? TravelDays
        {
            set { _traveldays = value; }
            get { return _traveldays; }
        }
        public string MergePrecept
        {
            set { _mergeprecept = value; }
            get { return _mergeprecept; }
        }
        public Guid CreatedBy
        {
            set { _createdby = value; }
            get { return _createdby; }
        }
        public DateTime? CreatedDate
        {
            set { _createddate = value; }
            get { return _createddate; }
        }
        public int? IsValid
        {
            set { _isValid = value; }
            get { return _isValid; }
        }
        /// <summary>
        /// A SysDictionary object stored next to the raw IsValid number; setting IsValid does not
        /// fill or change it, so both must be assigned.
        /// </summary>
        private SysDictionary _isAvlidName;
        /// <summary>
        /// 是否有效(名称)
        /// </summary>
        public SysDictionary IsAvlidName
        {
            get
            {
                return this._isAvlidName;
            }
            set
            {
                this._isAvlidName = value;
            }
        }
        /// <summary>
        /// Paired with Departcity; the class does not derive this value from the raw city string,
        /// so each is set separately.
        /// </summary>
        private SysDictionary _departcityValue;
        /// <summary>
        /// 出发城市(翻译)
        /// </summary>
        public SysDictionary DepartcityValue
        {
            get
            {
                return this._departcityValue;
            }
            set
            {
                this._departcityValue = value;
            }
        }
        /// <summary>
        /// A plain string, unlike DepartcityValue, which is a SysDictionary; setting ArriveCity
        /// does not fill it.
        /// </summary>
        private string _arrivecityName;
        /// <summary>
        /// 到达城市(翻译)
        /// </summary>
        public string ArriveCityName
        {
            get
            {
                return this._arrivecityName;
            }
            set
            {
                this._arrivecityName = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// 热门资讯标签Model类,用以与数据表对应。
    /// </summary>
    [Serializable]
    public class HotInformationTopicsModel
    {
        /// <summary>
        /// Running this constructor also runs the field initializer of _creadedate, so every new
        /// instance starts with a creation time.
        /// </summary>
        public HotInformationTopicsModel() { }

        #region Model
        private int _informationTopicsid;
        private string _informationTopicscode;
        private string _informationcode;
        private string _topicscode;
        /// <summary>
        /// A Guid value type, so it is never null.
        /// </summary>
        private Guid _creadeby;
        /// <summary>
        /// Set from the local clock (DateTime.Now, not UTC) at construction; an object built at
        /// 10:15 reads 10:15 until CreadeDate is assigned.
        /// </summary>
        private DateTime _creadedate = DateTime.Now;
        public int InformationTopicsId
        {
            set { _informationTopicsid = value; }
            get { return _informationTopicsid; }
        }
        public string InformationTopicsCode
        {
            set { _informationTopicscode = value; }
            get { return _informationTopicscode; }
        }
        public string InformationCode
        {
            set { _informationcode = value; }
            get { return _informationcode; }
        }
        public string TopicsCode
        {
            set { _topicscode = value; }
            get { return _topicscode; }
        }
        public Guid Creadeby
        {
            set { _creadeby = value; }
            get { return _creadeby; }
        }
        /// <summary>
        /// The setter overwrites the construction-time value, so assign it only when a stored date
        /// must be kept.
        /// </summary>
        public DateTime CreadeDate
        {
            set { _creadedate = value; }
            get { return _creadedate; }
        }
        #endregion
    }

    /// <summary>
    /// 热门资讯推荐Model类,用以与数据表对应。
    /// </summary>
    [Serializable]
    public class HotInformationRecommendModel
    {
        /// <summary>
        /// Leaves the id at 0 and both codes null until they are set.
        /// </summary>
        public HotInformationRecommendModel() { }

        #region Model
        private int _informationrecommendid;
        private string _recommendcode;
        private string _informationcode;
        public int InformationRecommendId
        {
            set { _informationrecommendid = value; }
            get { return _informationrecommendid; }
        }
        public string RecommendCode
        {
            set { _recommendcode = value; }
            get { return _recommendcode; }
        }
        /// <summary>
        /// Kept as a plain code string; no object reference to another model is held here.
        /// </summary>
        public string InformationCode
        {
            set { _informationcode = value; }
            get { return _informationcode; }
        }
        #endregion
    }

    /// <summary>
    /// 配客分销商Model类,用以与数据表对应。
    /// </summary>
    [Serializable]
    public class CrmDistributorsModel
    {
        /// <summary>
        /// Leaves the fields at their defaults, with PayType, State and IsBlacklist starting at 0
        /// through their initializers.
        /// </summary>
        public CrmDistributorsModel() { }

        #region Model
        private int _distributorsid;
        private string _distributorscode;
        private Guid _organid;
        /// <summary>
        /// The nullable number and the text in _natureValue are separate fields; neither is filled
        /// from the other.
        /// </summary>
        private int? _nature;
        private string _natureValue;
        /// <summary>
        /// Non-nullable, so an unset channel reads 0, which is not among the values listed on the
        /// Channel property.
        /// </summary>
        private int _channel ;
        private string _chargername;
        private string _chargermobilephone;
        private string _clientname;
        private string _clientmobilephone;
        private string _remark ;
        /// <summary>
        /// ClientSource is nullable and its text form sits in _clientsourcevalue; the two are set
        /// independently.
        /// </summary>
        private int? _clientsource;
        private string _selesname;
        private Guid _createby;
        private string _createbyname;
        private int _isavlid;
        /// <summary>
        /// Holds whatever VacationOrganModel value is assigned; no organ data is loaded here, and
        /// OrganName is a separate string.
        /// </summary>
        private VacationOrganModel _organModel;
        private string _areaname;
        private string _cityname;
        private string _provincename;
        private string _statename;
        /// <summary>
        /// Text form of _isavlid, stored separately; setting IsAvlid does not change it.
        /// </summary>
        private string _isavlidvalue;
        private string _organname;
        /// <summary>
        /// Explicit 0 matches the int default; per the PayType comment, 0 is a listed settlement
        /// type, so an unset PayType reads as that type.
        /// </summary>
        private int _paytype = 0;
        /// <summary>
        /// PayDay and the credit fields are nullable ints, so a missing value reads null and is not
        /// confused with 0.
        /// </summary>
        private int? _payday;
        private int? _inlandcredit;
        private int? _foreigncredit;
        private int? _allowexcesspercent;
        private string _areacode;
        private string _provincecode;
        private string _citycode;
        private string _countycode;
        /// <summary>
        /// Starts at 0, which is not among the values 1 to 4 listed on the State property.
        /// </summary>
        private int _state = 0;
        /// <summary>
        /// Starts at 0; as an int, any integer can be stored, not only 0 or 1.
        /// </summary>
        private int _isblacklist = 0;
        private string _contractpath;
        private int _customertype;
        private Guid _employeeid;
        private string _employeename;
        private string _mobilephone;
        private string _telphone;
        private string _fax;
        private string _email;
        /// <summary>
        /// Nullable Guid, so a distributor with no parent reads null.
        /// </summary>
        private Guid? _parentid;
        private string _industrynaturevalue;
        private int? _industrynature;
        private string _clientsourcevalue;
        private int? _filiale;
        private string _filialevalue;
        private string _linkmanname;
        private string _linkmanmobail;
        /// <summary>
        /// 分销商ID
        /// </summary>
        public int DistributorsId
        {
            set { _distributorsid = value; }
            get { return _distributorsid; }
        }
        /// <summary>
        /// 分销商编号
        /// </summary>
        public string DistributorsCode
        {
            set { _distributorscode = value; }
            get { return _distributorscode; }
        }
        /// <summary>
        /// 所属组织ID
        /// </summary>
        public Guid OrganId
        {
            set { _organid = value; }
            get { return _organid; }
        }
        /// <summary>
        /// 性质(1个人 2企业)
        /// </summary>
        public int? Nature
        {
            set { _nature = value; }
            get { return _nature; }
        }
        /// <summary>
        /// 性质(1个人 2企业)值
        /// </summary>
        public string NatureValue
        {
            get
            {
                return this._natureValue;
            }
            set
            {
                this._natureValue = value;
            }
        }
        /// <summary>
        /// 频道(来源 1PC 2App 3Wap 4HomePage 5其他)
        /// </summary>
        public int Channel
        {
            set { _channel = value; }
            get { return _channel; }
        }
        /// <summary>
        /// 负责人姓名
        /// </summary>
        public string ChargerName
        {
            set { _chargername = value; }
            get { return _chargername; }
        }
        /// <summary>
        /// 负责人手机号
        /// </summary>
        public string ChargerMobilePhone
        {
            set { _chargermobilephone = value; }
            get { return _chargermobilephone; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string ClientName
        {
            set { _clientname = value; }
            get { return _clientname; }
        }
        /// <summary>
        /// 联系人手机号
        /// </summary>
        public string ClientMobilePhone
        {
            set { _clientmobilephone = value; }
            get { return _clientmobilephone; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 客户来源(0总部 1微信 2线下)
        /// </summary>
        public int? ClientSource
        {
            set { _clientsource = value; }
            get { return _clientsource; }
        }
        /// <summary>
        /// 销售姓名
        /// </summary>
        public string SelesName
        {
            set { _selesname = value; }
            get { return _selesname; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public Guid CreateBy
        {
            set { _createby = value; }
            get { return _createby; }
        }
        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateByName
        {
            set { _createbyname = value; }
            get { return _createbyname; }
        }
        /// <summary>
        /// 是否有效(0无效1有效)
        /// </summary>
        public int IsAvlid
        {
            set { _isavlid = value; }
            get { return _isavlid; }
        }
        /// <summary>
        /// 对应VacationOrgan表模型
        /// </summary>
        public VacationOrganModel OrganModel
        {
            get
            {
                return this._organModel;
            }
            set
            {
                this._organModel = value;
            }
        }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string AreaName
        {
            get
            {
                return this._areaname;
            }
            set
            {
                this._areaname = value;
            }
        }
        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName
        {
            get
            {
                return this._cityname;
            }
            set
            {
                this._cityname = value;
            }
        }
        /// <summary>
        /// 省份名称
        /// </summary>
        public string ProvinceName
        {
            get
            {
                return this._provincename;
            }
            set
            {
                this._provincename = value;
            }
        }
        /// <summary>
        /// 审核状态(1待提交2待审核3已审核4已拒绝)
        /// </summary>
        public string StateName
        {
            get
            {
                return this._statename;
            }
            set
            {
                this._statename = value;
            }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        public string IsAvlidValue
        {
            get
            {
                return this._isavlidvalue;
            }
            set
            {
                this._isavlidvalue = value;
            }
        }
        public string OrganName
        {
            get
            {
                return this._organname;
            }
            set
            {
                this._organname = value;
            }
        }
        /// <summary>
        /// 结算类型(0现结1月结2周结3日结)
        /// </summary>
        public int PayType
        {
            set { _paytype = value; }
            get { return _paytype; }
        }
        /// <summary>
        /// 结算天数(7天 10天 15天)
        /// </summary>
        public int? PayDay
        {
            set { _payday = value; }
            get { return _payday; }
        }
        /// <summary>
        /// 国内信用额度
        /// </summary>
        public int? InlandCredit
        {
            set { _inlandcredit = value; }
            get { return _inlandcredit; }
        }
        /// <summary>
        /// 国际信用额度
        /// </summary>
        public int? ForeignCredit
        {
            set { _foreigncredit = value; }
            get { return _foreigncredit; }
        }
        /// <summary>
        /// 超额比例
        /// </summary>
        public int? AllowExcessPercent
        {
            set { _allowexcesspercent = value; }
            get { return _allowexcesspercent; }
        }
        /// <summary>
        /// 区域编号
        /// </summary>
        public string AreaCode
        {
            set { _areacode = value; }
            get { return _areacode; }
        }
        /// <summary>
        /// 省份编号
        /// </summary>
        public string ProvinceCode
        {
            set { _provincecode = value; }
            get { return _provincecode; }
        }
        /// <summary>
        /// 城市编号
        /// </summary>
        public string CityCode
        {
            set { _citycode = value; }
            get { return _citycode; }
        }
        /// <summary>
        /// 县区编号 
        /// </summary>
        public string CountyCode
        {
            set { _countycode = value; }
            get { return _countycode; }
        }
        /// <summary>
        /// 审核状态(1待提交2待审核3已审核4已拒绝)
        /// </summary>
        public int State
        {
            set { _state = value; }
            get { return _state; }
        }
        /// <summary>
        /// 是否黑名单
        /// </summary>
        public int IsBlacklist
        {
            set { _isblacklist = value; }
            get { return _isblacklist; }
        }
        /// <summary>
        /// 合同路径
        /// </summary>
        public string ContractPath
        {
            set { _contractpath = value; }
            get { return _contractpath; }
        }
        /// <summary>
        /// 客户类型
        /// </summary>
        public int CustomerType
        {
            set { _customertype = value; }
            get { return _customertype; }
        }
        /// <summary>
        /// 区域负责人
        /// </summary>
        public Guid EmployeeID
        {
            set { _employeeid = value; }
            get { return _employeeid; }
        }
        /// <summary>
        /// 区域负责人姓名
        /// </summary>
        public string EmployeeName
        {
            set { _employeename = value; }
            get { return _employeename; }
        }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string MobilePhone
        {
            set { _mobilephone = value; }
            get { return _mobilephone; }
        }
        /// <summary>
        /// 电话号码
        /// </summary>
        public string TelPhone
        {
            set { _telphone = value; }
            get { return _telphone; }
        }
        /// <summary>
        /// 传真号
        /// </summary>
        public string Fax
        {
            set { _fax = value; }
            get { return _fax; }
        }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }
        /// <summary>
        /// 父级关系Id
        /// </summary>
        public Guid? ParentId
        {
            set { _parentid = value; }
            get { return _parentid; }
        }
        /// <summary>
        /// 行业性质_值
        /// </summary>
        public string IndustryNatureValue
        {
            set { _industrynaturevalue = value; }
            get { return _industrynaturevalue; }
        }
        /// <summary>
        /// 行业性质(1差旅 2酒旅 3交通 4金融 5制造 6其他)
        /// </summary>
        public int? IndustryNature
        {
            set { _industrynature = value; }
            get { return _industrynature; }
        }
   
        /// <summary>
        /// 渠道来源_值
        /// </summary>
        public string ClientSourceValue
        {
            set { _clientsourcevalue = value; }
            get { return _clientsourcevalue; }
        }
        /// <summary>
        /// 分支机构
        /// </summary>
        public int? Filiale
        {
            set { _filiale = value; }
            get { return _filiale; }
        }
        /// <summary>
        /// 分支机构名称
        /// </summary>
        public string FilialeValue
        {
            set { _filialevalue = value; }
            get { return _filialevalue; }
        }
        /// <summary>
        /// 联席经理姓名
        /// </summary>
        public string LinkmanName
        {
            set { _linkmanname = value; }
            get { return _linkmanname; }
        }
        /// <summary>
        /// 联系人手机号
        /// </summary>
        public string LinkmanMobail
        {
            set { _linkmanmobail = value; }
            get { return _linkmanmobail; }
        }
        #endregion
    }
}
