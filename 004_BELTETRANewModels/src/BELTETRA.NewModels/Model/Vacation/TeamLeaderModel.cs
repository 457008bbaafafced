/*
 * Holds one team member's record: team number, leader type, name and phone, document type and
 * number, visa flags and state, and insurance code, price, count, sum, number, state and date. It
 * also holds sex, passport, visa issue details, birth data and spelled names. Many codes are
 * nullable ints, and several of them are paired with a SysDictionary display field that is stored
 * separately. The properties only store and return values, so any consistency between fields is
 * left to the code that fills and reads the object.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// Unlike the other classes in Model/Vacation, this class has no [Serializable] attribute, so
    /// formatters that require that attribute reject its instances.
    /// </summary>
    public class TeamLeaderModel
    {
        /// <summary>
        /// Id is a non-nullable long, so a new instance reads 0 until it is set.
        /// </summary>
        private long _id;
        private string _teamleadercode;
        private string _teamnum;
        private int? _leadertype;
        private string _leadername;
        private string _leaderphone;
        private int? _leaderpaperstype;
        private string _papersnum;
        private int? _isvisa;
        private int? _visastate;
        private int? _ishurryvisa;
        private string _insurancecode;
        private decimal? _insuranceprice;
        private int? _insurancecount;
        private decimal? _insurancesum;
        private string _insurancenum;
        private int? _insurancestate;
        private DateTime? _insurancedate;

        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string TeamLeaderCode
        {
            get { return _teamleadercode; }
            set { _teamleadercode = value; }
        }

        public string TeamNum
        {
            get { return _teamnum; }
            set { _teamnum = value; }
        }

        /// <summary>
        /// LeaderType is nullable, so "no type" stays null. LearderTypeValue below holds its
        /// dictionary entry and must be set separately, because it is never derived from LeaderType
        /// here.
        /// </summary>
        public int? LeaderType
        {
            get { return _leadertype; }
            set { _leadertype = value; }
        }
        //枚举显示
        private SysDictionary _leadertypevalue;

        public SysDictionary LearderTypeValue
        {
            get { return _leadertypevalue; }
            set { _leadertypevalue = value; }
        }

        public string LeaderName
        {
            get { return _leadername; }
            set { _leadername = value; }
        }

        public string LeaderPhone
        {
            get { return _leaderphone; }
            set { _leaderphone = value; }
        }

        /// <summary>
        /// This works like LeaderType: LeaderPapersTypeValue is not updated when this value
        /// changes.
        /// </summary>
        public int? LeaderPapersType
        {
            get { return _leaderpaperstype; }
            set { _leaderpaperstype = value; }
        }
        //枚举显示
        private SysDictionary _leaderpaperstypevalue;

        public SysDictionary LeaderPapersTypeValue
        {
            get { return _leaderpaperstypevalue; }
            set { _leaderpaperstypevalue = value; }
        }

        /// <summary>
        /// PapersNum and PassportCode are independent strings, and filling one does not fill the
        /// other.
        /// </summary>
        public string PapersNum
        {
            get { return _papersnum; }
            set { _papersnum = value; }
        }

        /// <summary>
        /// IsVisa, VisaState, IsHurryVisa and LeaderVisa are separate nullable ints, where null
        /// means not set. Nothing here ties their values together, and VisaStateValue further down
        /// is the only display field for this group.
        /// </summary>
        public int? IsVisa
        {
            get { return _isvisa; }
            set { _isvisa = value; }
        }

        public int? VisaState
        {
            get { return _visastate; }
            set { _visastate = value; }
        }

        public int? IsHurryVisa
        {
            get { return _ishurryvisa; }
            set { _ishurryvisa = value; }
        }

        /// <summary>
        /// The insurance fields are stored exactly as given. InsuranceSum is not computed from
        /// InsurancePrice and InsuranceCount, so code that changes either one must update the sum
        /// itself wherever they have to agree.
        /// </summary>
        public string InsuranceCode
        {
            get { return _insurancecode; }
            set { _insurancecode = value; }
        }

        public decimal? InsurancePrice
        {
            get { return _insuranceprice; }
            set { _insuranceprice = value; }
        }

        public int? InsuranceCount
        {
            get { return _insurancecount; }
            set { _insurancecount = value; }
        }

        public decimal? InsuranceSum
        {
            get { return _insurancesum; }
            set { _insurancesum = value; }
        }

        public string InsuranceNum
        {
            get { return _insurancenum; }
            set { _insurancenum = value; }
        }

        public int? InsuranceState
        {
            get { return _insurancestate; }
            set { _insurancestate = value; }
        }

        public DateTime? InsuranceDate
        {
            get { return _insurancedate; }
            set { _insurancedate = value; }
        }


        /// <summary>
        /// 性别
        /// </summary>
        private int? _sex;
        /// <summary>
        /// Nullable here, unlike HotLeaderModel.Sex, which starts at -1, so an unset sex reads as
        /// null. SexValue must be set alongside it.
        /// </summary>
        public int? Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        //性别-枚举显示
        private SysDictionary _sexvalue;

        public SysDictionary SexValue
        {
            get { return _sexvalue; }
            set { _sexvalue = value; }
        }

        /// <summary>
        /// 签证签发地
        /// </summary>
        private string _issueat;

        public string IssueAt
        {
            get { return _issueat; }
            set { _issueat = value; }
        }
        /// <summary>
        /// 签证有效期
        /// </summary>
        private DateTime? _validity;

        public DateTime? Validity
        {
            get { return _validity; }
            set { _validity = value; }
        }
        /// <summary>
        /// 出生地
        /// </summary>
        private string _birthplace;
        public string Birthplace
        {
            get { return _birthplace; }
            set { _birthplace = value; }
        }
        /// <summary>
        /// 签证签发日期
        /// </summary>
        private DateTime? _issuedate;
        public DateTime? IssueDate
        {
            get { return _issuedate; }
            set { _issuedate = value; }
        }
        /// <summary>
        /// 护照编码
        /// </summary>
        private string _passportcode;

        public string PassportCode
        {
            get { return _passportcode; }
            set { _passportcode = value; }
        }
        /// <summary>
        /// 名拼音
        /// </summary>
        private string _travellerspell;
        public string TravellerSpell
        {
            get { return _travellerspell; }
            set { _travellerspell = value; }
        }
        /// <summary>
        /// 姓拼音
        /// </summary>
        private string _surnamespell;
        public string SurnameSpell
        {
            get { return _surnamespell; }
            set { _surnamespell = value; }
        }

 
        /// <summary>
        /// 生日
        /// </summary>
        private DateTime? _birthday;
        public DateTime? Birthday
        {
            get { return _birthday; }
            set { _birthday = value; }
        }
        /// <summary>
        /// 联系人全拼
        /// </summary>
        private string _leaderspell;
        public string LeaderSpell
        {
            get { return _leaderspell; }
            set { _leaderspell = value; }
        }
        /// <summary>
        /// 是否儿童
        /// </summary>
        private string _ischild;
        /// <summary>
        /// IsChild is a string, not a number or bool, so checks on it are text comparisons, and
        /// null, empty and any other text are all distinct values.
        /// </summary>
        public string IsChild
        {
            get { return _ischild; }
            set { _ischild = value; }
        }
        /// <summary>
        /// 姓
        /// </summary>
        private string _xing;

        /// <summary>
        /// Xing, Ming, SurnameSpell, TravellerSpell and LeaderSpell are kept alongside LeaderName
        /// with no link between them, so renaming a member means updating each of these that is in
        /// use.
        /// </summary>
        public string Xing
        {
            get { return _xing; }
            set { _xing = value; }
        }
        /// <summary>
        /// 名
        /// </summary>
        private string _ming;

        public string Ming
        {
            get { return _ming; }
            set { _ming = value; }
        }
        /// <summary>
        /// 联系人序号
        /// </summary>
        private string _leaderNum;
        public string LeaderNum
        {
            get { return _leaderNum; }
            set { _leaderNum = value; }
        }
        /// <summary>
        /// 联系人签证状态
        /// </summary>
        private int? _leadervisa;

        public int? LeaderVisa
        {
            get { return _leadervisa; }
            set { _leadervisa = value; }
        }
        //枚举显示
        private SysDictionary _visastatevalue;

        /// <summary>
        /// VisaStateValue is filled separately and is not refreshed when VisaState changes.
        /// </summary>
        public SysDictionary VisaStateValue
        {
            get { return _visastatevalue; }
            set { _visastatevalue = value; }
        }

        //签证备注
        private string _visainfo;
        /// <summary>
        /// VisaInfo is free text and is null on a new instance.
        /// </summary>
        public string VisaInfo
        {
            get { return _visainfo; }
            set { _visainfo = value; }
        }
    }

}
