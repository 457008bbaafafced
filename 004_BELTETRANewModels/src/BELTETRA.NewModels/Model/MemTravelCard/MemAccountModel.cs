/*
 * Holds one member account record as a plain serializable data object: every property reads and
 * writes its own private backing field, with no checks, conversions or links between fields.
 * Totals such as TotalPoints, Points and ConsumePoints, or TotalAmount and SumAmount, therefore
 * agree only if the caller keeps them in step. Some fields start with defaults, such as counters
 * at zero and IsValid at 1. Others are nullable, so an unset value can be told apart from zero.
 * The object has no behavior, so its properties can be set and read in any order.
 */
using System;

namespace BELTETRA.NewModels.Model.MemTravelCard
{
    /// <summary>
    /// 会员账户 数据实体
    /// </summary>
    [Serializable]
    public class MemAccountModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public MemAccountModel()
        { }

        #region Model
        /// <summary>
        /// Because the class is marked Serializable, field-based serializers record these private
        /// field names, so renaming a field changes the serialized shape even when the property
        /// name stays the same.
        /// </summary>
        private string _accountid;
        private long _memberid;
        /// <summary>
        /// The counters and amounts below start at zero, so a freshly constructed account reports 0
        /// rather than an unset value.
        /// </summary>
        private int _logintimes = 0;
        private decimal _totalamount = 0;
        private int _points = 0;
        /// <summary>
        /// ConsumePoints is nullable while Points and TotalPoints are not, so only this one can say
        /// "no value" instead of 0.
        /// </summary>
        private int? _consumepoints;
        private int _totalpoints = 0;
        private int _activedtype = 0;
        private DateTime? _leveldate;
        private DateTime? _vailddate;
        private decimal? _sumamount;
        private decimal? _levelamount;
        private string _tuijianren;
        /// <summary>
        /// This field is nullable yet starts at 0, so a new instance reports 0 for Lowerlevel until
        /// null is explicitly assigned.
        /// </summary>
        private int? _lowerlevel=0;
        private string _loginname;
        private string _loginemail;
        private string _loginmobile;
        private string _logincardid;
        private string _password;
        private int _levelid;
        /// <summary>
        /// The three status flags are plain ints rather than bools. IsLocked and IsBlack start at 0
        /// and IsValid starts at 1, so a new instance reads as unlocked, not blacklisted and valid.
        /// </summary>
        private int _islocked = 0;
        private int _isblack = 0;
        private int _isvalid = 1;
        private string _remark;
        private string _createdby;
        /// <summary>
        /// CreatedDate is not nullable, so if it is never assigned it reads as DateTime.MinValue,
        /// whereas ModifiedDate reads as null.
        /// </summary>
        private DateTime _createddate;
        private string _createdbyip;
        private string _modifiedby;
        private DateTime? _modifieddate;
        private string _modifiedbyip;
        /// <summary>
        /// The three travel card values are nullable, so a missing balance or expiry date stays
        /// distinct from a zero balance.
        /// </summary>
        private decimal? _travelcardtotalamount;
        private decimal? _travelcardbalance;
        private DateTime? _travelcardbalanceexpireddate;

        public string AccountId
        {
            set { _accountid = value; }
            get { return _accountid; }
        }

        public long MemberId
        {
            set { _memberid = value; }
            get { return _memberid; }
        }

        public int LoginTimes
        {
            set { _logintimes = value; }
            get { return _logintimes; }
        }

        public int ActivedType
        {
            set { _activedtype = value; }
            get { return _activedtype; }
        }

        public string TuijianRen
        {
            set { _tuijianren = value; }
            get { return _tuijianren; }
        }

        public decimal TotalAmount
        {
            set { _totalamount = value; }
            get { return _totalamount; }
        }

        public int Points
        {
            set { _points = value; }
            get { return _points; }
        }

        public int? ConsumePoints
        {
            set { _consumepoints = value; }
            get { return _consumepoints; }
        }

        public int TotalPoints
        {
            set { _totalpoints = value; }
            get { return _totalpoints; }
        }

        public DateTime? LevelDate
        {
            set { _leveldate = value; }
            get { return _leveldate; }
        }

        public DateTime? VaildDate
        {
            set { _vailddate = value; }
            get { return _vailddate; }
        }

        public decimal? SumAmount
        {
            set { _sumamount = value; }
            get { return _sumamount; }
        }

        public decimal? LevelAmount
        {
            set { _levelamount = value; }
            get { return _levelamount; }
        }
        /// <summary>
        /// 直属下级层数
        /// </summary>
        public int? Lowerlevel
        {
            set { _lowerlevel = value; }
            get { return _lowerlevel; }
        }

        /// <summary>
        /// 登录账号
        /// </summary>
        public string LoginName
        {
            set { _loginname = value; }
            get { return _loginname; }
        }

        public string LoginEmail
        {
            set { _loginemail = value; }
            get { return _loginemail; }
        }

        public string LoginMobile
        {
            set { _loginmobile = value; }
            get { return _loginmobile; }
        }

        public string LoginCardId
        {
            set { _logincardid = value; }
            get { return _logincardid; }
        }

        /// <summary>
        /// The string is stored and returned exactly as assigned; this class does not transform or
        /// compare it.
        /// </summary>
        public string Password
        {
            set { _password = value; }
            get { return _password; }
        }

        /// <summary>
        /// LevelId has no default initializer, so it reads as 0 until assigned.
        /// </summary>
        public int LevelId
        {
            set { _levelid = value; }
            get { return _levelid; }
        }
        /// <summary>
        /// 是否锁定
        /// </summary>
        public int IsLocked
        {
            set { _islocked = value; }
            get { return _islocked; }
        }
        /// <summary>
        /// 是否黑名单（欺诈）
        /// </summary>
        public int IsBlack
        {
            set { _isblack = value; }
            get { return _isblack; }
        }
        /// <summary>
        /// 用户是否有效
        /// </summary>
        public int IsValid
        {
            set { _isvalid = value; }
            get { return _isvalid; }
        }

        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        public string CreatedBy
        {
            set { _createdby = value; }
            get { return _createdby; }
        }

        /// <summary>
        /// Nothing here sets this value automatically on construction; the caller must assign it.
        /// </summary>
        public DateTime CreatedDate
        {
            set { _createddate = value; }
            get { return _createddate; }
        }

        public string CreatedByIp
        {
            set { _createdbyip = value; }
            get { return _createdbyip; }
        }

        public string ModifiedBy
        {
            set { _modifiedby = value; }
            get { return _modifiedby; }
        }

        /// <summary>
        /// Stays null until a caller assigns it, so null can mark a record that has never been
        /// modified.
        /// </summary>
        public DateTime? ModifiedDate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }

        public string ModifiedByIp
        {
            set { _modifiedbyip = value; }
            get { return _modifiedbyip; }
        }

        public decimal? TravelCardTotalAmount
        {
            set { _travelcardtotalamount = value; }
            get { return _travelcardtotalamount; }
        }

        public decimal? TravelCardBalance
        {
            set { _travelcardbalance = value; }
            get { return _travelcardbalance; }
        }

        public DateTime? TravelCardBalanceExpiredDate
        {
            set { _travelcardbalanceexpireddate = value; }
            get { return _travelcardbalanceexpireddate; }
        }
        #endregion Model

    }
}
