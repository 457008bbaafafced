/*
 * Holds one member account as a plain data object. Each public property reads and writes its own
 * private field, with no validation, conversion or cross-field logic, so a caller gets back
 * exactly what was set. The values cover identity and login keys, a referrer, spend and points
 * totals, level dates and agent thresholds, status flags, and create/modify audit data.
 * Non-nullable fields start at their type defaults (0, null strings, DateTime.MinValue), while
 * nullable ones start as null. That lets a reader tell an unset optional value apart from a real
 * zero.
 */
using System;

namespace BELTETRA.NewModels.Model.Member
{
    /// <summary>
    /// MemAccountModel 
    /// </summary>
    public class MemAccountModel
    {
        /// <summary>
        /// AccountId is a string and MemberId is a long. The class does not link or cross-check
        /// them, so keeping them consistent is up to whoever fills the object.
        /// </summary>
        private string _accountid;
        private long _memberid;
        /// <summary>
        /// LoginTimes is a plain int counter. Nothing here increments it or guards it; the setter
        /// only stores the value.
        /// </summary>
        private int _logintimes;
        private int _activedtype;
        private string _tuijianren;
        /// <summary>
        /// TotalAmount is non-nullable and reads 0 until set. The agent totals SumAmount and
        /// LevelAmount below are decimal? and read null until set.
        /// </summary>
        private decimal _totalamount;
        /// <summary>
        /// Points and TotalPoints are ints that start at 0, but ConsumePoints is int? and starts as
        /// null. No property here derives one points value from another.
        /// </summary>
        private int _points;
        private int? _consumepoints;
        private int _totalpoints;
        /// <summary>
        /// LevelDate and VaildDate are nullable, so a member with no level reached or no expiry
        /// simply holds null. No ordering between the two dates is enforced.
        /// </summary>
        private DateTime? _leveldate;
        private DateTime? _vailddate;
        private decimal? _sumamount;
        private decimal? _levelamount;
        /// <summary>
        /// Lowerlevel keeps its lowercase 'l', and its property name uses the same spelling. Code
        /// that binds by name must match it.
        /// </summary>
        private int? _lowerlevel;
        /// <summary>
        /// The four login fields (name, email, mobile, card id) are independent strings. The class
        /// does not require any of them to be set or to differ from one another.
        /// </summary>
        private string _loginname;
        private string _loginemail;
        private string _loginmobile;
        private string _logincardid;
        /// <summary>
        /// Password is stored exactly as assigned. This class applies no encoding or comparison, so
        /// any such handling happens in the code that sets and reads it.
        /// </summary>
        private string _password;
        private int _levelid;
        /// <summary>
        /// IsLocked, IsBlack and IsValid are int flags rather than bool, so any int is accepted.
        /// The meaning of each value is decided by the code that reads them.
        /// </summary>
        private int _islocked;
        private int _isblack;
        private int _isvalid;
        private string _remark;
        private string _createdby;
        /// <summary>
        /// CreatedDate is non-nullable and reads DateTime.MinValue if never set. ModifiedDate is
        /// nullable and reads null until it is set.
        /// </summary>
        private DateTime _createddate;
        private string _createdbyip;
        private string _modifiedby;
        private DateTime? _modifieddate;
        private string _modifiedbyip;

        /// <summary>
        /// .ctor
        /// </summary>
        public MemAccountModel() { }

        /// <summary>
        /// 账号
        /// </summary>
        public string AccountId
        {
            get { return _accountid; }
            set { _accountid = value; }
        }

        /// <summary>
        /// 用户
        /// </summary>
        public long MemberId
        {
            get { return _memberid; }
            set { _memberid = value; }
        }

        /// <summary>
        /// 登录次数
        /// </summary>
        public int LoginTimes
        {
            get { return _logintimes; }
            set { _logintimes = value; }
        }

        /// <summary>
        /// 激活广告类型
        /// </summary>
        public int ActivedType
        {
            get { return _activedtype; }
            set { _activedtype = value; }
        }

        /// <summary>
        /// 推荐人
        /// </summary>
        public string TuijianRen
        {
            get { return _tuijianren; }
            set { _tuijianren = value; }
        }

        /// <summary>
        /// 会员累计支出金额
        /// </summary>
        public decimal TotalAmount
        {
            get { return _totalamount; }
            set { _totalamount = value; }
        }

        /// <summary>
        /// 真实积分
        /// </summary>
        public int Points
        {
            get { return _points; }
            set { _points = value; }
        }

        /// <summary>
        /// 消费积分
        /// </summary>
        public int? ConsumePoints
        {
            get { return _consumepoints; }
            set { _consumepoints = value; }
        }

        /// <summary>
        /// 累计积分
        /// </summary>
        public int TotalPoints
        {
            get { return _totalpoints; }
            set { _totalpoints = value; }
        }

        /// <summary>
        /// 等级最近达到时间
        /// </summary>
        public DateTime? LevelDate
        {
            get { return _leveldate; }
            set { _leveldate = value; }
        }

        /// <summary>
        /// 等级到期时间
        /// </summary>
        public DateTime? VaildDate
        {
            get { return _vailddate; }
            set { _vailddate = value; }
        }

        /// <summary>
        /// 代理商主账号累计支出金额
        /// </summary>
        public decimal? SumAmount
        {
            get { return _sumamount; }
            set { _sumamount = value; }
        }

        /// <summary>
        /// 代理商主账号等级达成下线总支出金额
        /// </summary>
        public decimal? LevelAmount
        {
            get { return _levelamount; }
            set { _levelamount = value; }
        }

        /// <summary>
        /// 代理商主账号达到等级下线人数
        /// </summary>
        public int? Lowerlevel
        {
            get { return _lowerlevel; }
            set { _lowerlevel = value; }
        }

        /// <summary>
        /// 登录账号
        /// </summary>
        public string LoginName
        {
            get { return _loginname; }
            set { _loginname = value; }
        }

        /// <summary>
        /// 登录邮箱
        /// </summary>
        public string LoginEmail
        {
            get { return _loginemail; }
            set { _loginemail = value; }
        }

        /// <summary>
        /// 登录手机
        /// </summary>
        public string LoginMobile
        {
            get { return _loginmobile; }
            set { _loginmobile = value; }
        }

        /// <summary>
        /// 登录身份证
        /// </summary>
        public string LoginCardId
        {
            get { return _logincardid; }
            set { _logincardid = value; }
        }

        /// <summary>
        /// Unlike its neighbours, this property has no summary; it passes the string through
        /// unchanged in both directions.
        /// </summary>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// 会员等级
        /// </summary>
        public int LevelId
        {
            get { return _levelid; }
            set { _levelid = value; }
        }

        /// <summary>
        /// 账号是否冻结
        /// </summary>
        public int IsLocked
        {
            get { return _islocked; }
            set { _islocked = value; }
        }

        /// <summary>
        /// 是否被拉入黑名单
        /// </summary>
        public int IsBlack
        {
            get { return _isblack; }
            set { _isblack = value; }
        }

        /// <summary>
        /// 账号是否有效
        /// </summary>
        public int IsValid
        {
            get { return _isvalid; }
            set { _isvalid = value; }
        }

        /// <summary>
        /// Remark is free text with no length or content check, and it is null until assigned.
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedBy
        {
            get { return _createdby; }
            set { _createdby = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedDate
        {
            get { return _createddate; }
            set { _createddate = value; }
        }

        /// <summary>
        /// 创建人IP
        /// </summary>
        public string CreatedByIp
        {
            get { return _createdbyip; }
            set { _createdbyip = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedBy
        {
            get { return _modifiedby; }
            set { _modifiedby = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedDate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }

        /// <summary>
        /// 修改人IP
        /// </summary>
        public string ModifiedByIp
        {
            get { return _modifiedbyip; }
            set { _modifiedbyip = value; }
        }
    }
}
