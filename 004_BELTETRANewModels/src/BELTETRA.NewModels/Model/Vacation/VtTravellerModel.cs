/*
 * Describes one traveller on an order, extending VtTravellerPassportModel. It holds identity and
 * contact details, ID and passport data, visa needs and state, rooming and leader flags, insurance
 * and visa lists, a cost model, and a second block of cost and settlement fields for an order
 * detail and resource. Nearly every member is a plain get/set over its own field. CordTypeValue is
 * the only computed member and turns the numeric CardType into display text. Several values appear
 * twice with separate storage, and the SysDictionary members are not derived from the numeric
 * codes, so whoever fills the object sets each one.
 */
using System;
using BELTETRA.Core.Tools;
using System.Collections.Generic;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    ///出行人信息 Model
    /// </summary>
    [Serializable]
    public class VtTravellerModel: VtTravellerPassportModel
    {
        #region Model
        /// <summary>
        /// Because the class is [Serializable], formatter-based serialization writes these private
        /// fields, including the lists, SysDictionary members and CostModel below. It succeeds only
        /// if each referenced object is serializable too or null.
        /// </summary>
        private long _travellerid;
        private string _travellercode;
        /// <summary>
        /// _orderscode backs OrdersCode, while the differently cased _ordersCode further down backs
        /// OrderCode. C# treats them as two fields, so setting OrdersCode leaves OrderCode null,
        /// and the reverse.
        /// </summary>
        private string _orderscode;
        private string _travellername;
        private DateTime? _travellerbirthday;
        private int? _travellersex;
        private string _travellermobile;
        /// <summary>
        /// CordTypeValue below reads this field directly, not CardTypeName. Changing CardType
        /// changes that text at once, while CardTypeName stays as last assigned.
        /// </summary>
        private int? _cardtype;
        private string _cardnum;
        /// <summary>
        /// IsOneRoom and IsOneRoomName are filled separately, and the int? value is not checked to
        /// be 0 or 1.
        /// </summary>
        private int? _isoneroom;
        /// <summary>
        /// IsAvlid here and IsAvlidCost in the cost block are two independent fields: IsAvlid is
        /// int? and starts null, while IsAvlidCost is int and starts at 0.
        /// </summary>
        private int? _isavlid;
        private int? _visatype;

        /// <summary>
        /// 出行人ID
        /// </summary>
        public long TravellerId
        {
            set { _travellerid = value; }
            get { return _travellerid; }
        }
        /// <summary>
        /// 出行人编码
        /// </summary>
        public string TravellerCode
        {
            set { _travellercode = value; }
            get { return _travellercode; }
        }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrdersCode
        {
            set { _orderscode = value; }
            get { return _orderscode; }
        }
        /// <summary>
        /// 出行人姓名
        /// </summary>
        public string TravellerName
        {
            set { _travellername = value; }
            get { return _travellername; }
        }
        /// <summary>
        /// 出行人生日
        /// </summary>
        public DateTime? TravellerBirthday
        {
            set { _travellerbirthday = value; }
            get { return _travellerbirthday; }
        }
        /// <summary>
        /// 出行人性别
        /// </summary>
        public int? TravellerSex
        {
            set { _travellersex = value; }
            get { return _travellersex; }
        }
        /// <summary>
        /// 出行人手机
        /// </summary>
        public string TravellerMobile
        {
            set { _travellermobile = value; }
            get { return _travellermobile; }
        }
        /// <summary>
        /// 证件类型
        /// </summary>
        public int? CardType
        {
            set { _cardtype = value; }
            get { return _cardtype; }
        }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string CardNum
        {
            set { _cardnum = value; }
            get { return _cardnum; }
        }
        /// <summary>
        /// 是否需要单住
        /// </summary>
        public int? IsOneRoom
        {
            set { _isoneroom = value; }
            get { return _isoneroom; }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        public int? IsAvlid
        {
            set { _isavlid = value; }
            get { return _isavlid; }
        }
        /// <summary>
        /// 签证方式
        /// </summary>
        public int? VisaType
        {
            set { _visatype = value; }
            get { return _visatype; }
        }

        /// <summary>
        /// 拼音简码
        /// </summary>
        private string _PinYin;
        public string PinYin
        {
            get { return _PinYin; }
            set { _PinYin = value; }
        }
        /// <summary>
        /// 证件类型名称
        /// </summary>
        private SysDictionary _CardTypeName;
        public SysDictionary CardTypeName
        {
            get { return _CardTypeName; }
            set { _CardTypeName = value; }
        }
        /// <summary>
        /// 证件类型值
        /// </summary>
        public string CordTypeValue
        {
            // Chooses the text by value: null gives an empty string, 1 gives "身份证", 2 gives "护照",
            // and any other number, such as 0 or 3, gives "其他". There is no setter, so the text
            // changes only through CardType.
            get
            {
                // The null test has to come first. In C#, comparing a null int? with 1 or 2 is
                // false, so without this test a null CardType would fall through to "其他" instead
                // of an empty string.
                if (_cardtype == null)
                {
                    return "";
                }
                else if(_cardtype ==1)
                {
                    return "身份证";
                }
                else if(_cardtype == 2)
                {
                    return "护照";
                }
                else
                {
                    return "其他";
                }
            }
        }

        /// <summary>
        /// 是否需要单住 1是 0不是
        /// </summary>
        private SysDictionary _isOneRoomName;
        public SysDictionary IsOneRoomName
        {
            get { return _isOneRoomName; }
            set { _isOneRoomName = value; }
        }

        /// <summary>
        /// 签证方式
        /// </summary>
        private SysDictionary _visatypename;
        public SysDictionary VisaTypeName
        {
            get { return _visatypename; }
            set { _visatypename = value; }
        }

        /// <summary>
        /// 签证状态
        /// </summary>
        private SysDictionary _visaStateName;
        public SysDictionary VisaStateName
        {
            get { return _visaStateName; }
            set { _visaStateName = value; }
        }

        /// <summary>
        /// 乘机人id 航空和配置游玩才有
        /// </summary>
        private int? _passengerId;
        /// <summary>
        /// PassengerId is int? while TravellerId is long; the two ids are stored independently.
        /// </summary>
        public int? PassengerId
        {
            get { return _passengerId; }
            set { _passengerId = value; }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        private DateTime? _createdDate;
        /// <summary>
        /// CreatedDate and ModifiedDate are nullable and never set by the class, so both stay null
        /// until assigned.
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        private DateTime? _modifiedDate;
        public DateTime? ModifiedDate
        {
            get { return _modifiedDate; }
            set { _modifiedDate = value; }
        }

        /// <summary>
        /// 出游人类型 1主游人  2同游人
        /// </summary>
        private int? _travellerType;
        /// <summary>
        /// TravellerType is int? with no check against the two values listed in its summary, so
        /// null or 3 is kept as given.
        /// </summary>
        public int? TravellerType
        {
            get { return _travellerType; }
            set { _travellerType = value; }
        }

        /// <summary>
        /// 保险详情
        /// </summary>
        private IList<VtTravellerInsuranceModel> _travellerInsuranceList;
        /// <summary>
        /// TravellerInsuranceList is null until assigned because the class never creates an empty
        /// list, so iterating it on a fresh instance throws NullReferenceException.
        /// </summary>
        public IList<VtTravellerInsuranceModel> TravellerInsuranceList
        {
            get { return _travellerInsuranceList; }
            set { _travellerInsuranceList = value; }
        }

        /// <summary>
        /// 签发地
        /// </summary>
        private string _IssueAt;
        public string IssueAt
        {
            get { return _IssueAt; }
            set { _IssueAt = value; }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        private DateTime? _Validity;
        /// <summary>
        /// IssueAt, Validity, Birthplace, IssueDate and PassportCode are declared on this class. No
        /// check ties Validity to IssueDate, so a validity date earlier than the issue date is
        /// accepted.
        /// </summary>
        public DateTime? Validity
        {
            get { return _Validity; }
            set { _Validity = value; }
        }
        /// <summary>
        /// 出生地
        /// </summary>
        private string _Birthplace;
        public string Birthplace
        {
            get { return _Birthplace; }
            set { _Birthplace = value; }
        }
        /// <summary>
        /// 签发日期
        /// </summary>
        private DateTime? _IssueDate;
        public DateTime? IssueDate
        {
            get { return _IssueDate; }
            set { _IssueDate = value; }
        }
        /// <summary>
        /// 护照ID
        /// </summary>
        private string _PassportCode;
        public string PassportCode
        {
            get { return _PassportCode; }
            set { _PassportCode = value; }
        }
        /// <summary>
        /// 出游人拼音
        /// </summary>
        private string _TravellerSpell;
        /// <summary>
        /// TravellerSpell and SurnameSpell are stored text, not derived from TravellerName or
        /// PinYin, so each must be set on its own.
        /// </summary>
        public string TravellerSpell
        {
            get { return _TravellerSpell; }
            set { _TravellerSpell = value; }
        }
        /// <summary>
        /// 姓氏拼音
        /// </summary>
        private string _SurnameSpell;
        public string SurnameSpell
        {
            get { return _SurnameSpell; }
            set { _SurnameSpell = value; }
        }
        /// <summary>
        /// 是否领队
        /// </summary>
        private int? _IsLeader;
        public int? IsLeader
        {
            get { return _IsLeader; }
            set { _IsLeader = value; }
        }
        /// <summary>
        /// TravellersexValue and VisaTypeValue sit beside TravellerSex and VisaType without being
        /// derived from them. VisaTypeValue and VisaTypeName are also two separate fields of the
        /// same type.
        /// </summary>
        private SysDictionary _TravellersexValue;
        public SysDictionary TravellersexValue
        {
            get { return _TravellersexValue; }
            set { _TravellersexValue = value; }
        }
        /// <summary>
        /// 签证类型
        /// </summary>
        private SysDictionary _VisaTypeValue;
        public SysDictionary VisaTypeValue
        {
            get { return _VisaTypeValue; }
            set { _VisaTypeValue = value; }
        }
        /// <summary>
        /// 签证信息
        /// </summary>
        private string _VisaInfo;
        public string VisaInfo
        {
            get { return _VisaInfo; }
            set { _VisaInfo = value; }
        }
        private IList<VtTravellerVisaModel> _TravellerVisa;
        /// <summary>
        /// Like the insurance list, TravellerVisa starts null, and its setter replaces the whole
        /// list rather than merging into it.
        /// </summary>
        public IList<VtTravellerVisaModel> TravellerVisa
        {
            get { return _TravellerVisa; }
            set { _TravellerVisa = value; }
        }

        private string _SupplierName;
        public string SupplierName
        {
            get { return _SupplierName; }
            set { _SupplierName = value; }
        }

        /// <summary>
        /// SupplierCode and SupplierName are separate from SupplierCodeCost and SupplierNameCost in
        /// the cost block, so setting one pair leaves the other unchanged.
        /// </summary>
        private string _SupplierCode;
        public string SupplierCode
        {
            get { return _SupplierCode; }
            set { _SupplierCode = value; }
        }

        /// <summary>
        /// IsSupplier is a non-nullable int that starts at 0. IsChild is a string, so any text is
        /// accepted for it, not just a flag value.
        /// </summary>
        private int _IsSupplier;
        public int IsSupplier
        {
            get { return _IsSupplier; }
            set { _IsSupplier = value; }
        }

        private string _IsChild;
        public string IsChild
        {
            get { return _IsChild; }
            set { _IsChild = value; }
        }

        /// <summary>
        /// Xing and Ming are stored independently of TravellerName; nothing here splits or joins
        /// them.
        /// </summary>
        private string _Xing;
        public string Xing
        {
            get { return _Xing; }
            set { _Xing = value; }
        }

        private string _Ming;
        public string Ming
        {
            get { return _Ming; }
            set { _Ming = value; }
        }
        private string _travellervisacode;
        public string TravellerVisaCode
        {
            set { _travellervisacode = value; }
            get { return _travellervisacode; }
        }
        /// <summary>
        /// 签证状态
        /// </summary>
        private int? _visastate;
        /// <summary>
        /// VisaState, IsVisa and IsFast are int? and start null, so an untouched traveller can be
        /// told apart from one explicitly marked 0.
        /// </summary>
        public int? VisaState
        {
            set { _visastate = value; }
            get { return _visastate; }
        }
        /// <summary>
        /// 是否需要签证
        /// </summary>
        private int? _isvisa;
        public int? IsVisa
        {
            set { _isvisa = value; }
            get { return _isvisa; }
        }
        /// <summary>
        /// 是否加急
        /// </summary>
        private int? _isfast;
        public int? IsFast
        {
            set { _isfast = value; }
            get { return _isfast; }
        }


        /// <summary>
        /// 游客费用
        /// </summary>
        private VTTravellerCostModel _CostModel;
        /// <summary>
        /// CostModel is null until assigned, and nothing here links it to SettlementPrice or
        /// AdjustPrice in the block below.
        /// </summary>
        public VTTravellerCostModel CostModel
        {
            get { return _CostModel; }
            set { _CostModel = value; }
        }
        #endregion Model

        #region
        /// <summary>
        /// 关联ID，Routes为WuId（TicketOrderInfo中）,Hotels为HDID（hTravellerList）,Tour为ResourceDetailId（TourTravellerList）
        /// </summary>
        private string _relevanceCode;
        /// <summary>
        /// RelevanceCode is one string field for all three kinds of id named above, and the class
        /// does not record which kind it holds.
        /// </summary>
        public string RelevanceCode
        {
            get { return _relevanceCode; }
            set { _relevanceCode = value; }
        }
        /// <summary>
        /// 订单CODE
        /// </summary>
        private string _ordersCode;
        public string OrderCode
        {
            get { return _ordersCode; }
            set { _ordersCode = value; }
        }
        /// <summary>
        /// 订单明细Code
        /// </summary>
        private string _orderDetailCode;
        /// <summary>
        /// OrderDetailCode, ResourcesCode and ResourcesName are plain stored strings with no link
        /// to the order fields above.
        /// </summary>
        public string OrderDetailCode
        {
            get { return _orderDetailCode; }
            set { _orderDetailCode = value; }
        }
        /// <summary>
        /// 资源编号
        /// </summary>
        private string _resourcesCode;
        public string ResourcesCode
        {
            get { return _resourcesCode; }
            set { _resourcesCode = value; }
        }
        /// <summary>
        /// 资源名称
        /// </summary>
        private string _resourcesName;
        public string ResourcesName
        {
            get { return _resourcesName; }
            set { _resourcesName = value; }
        }
        /// <summary>
        /// 结算价
        /// </summary>
        private decimal _settlementPrice;
        /// <summary>
        /// SettlementPrice is non-nullable and starts at 0, while AdjustPrice is decimal? and
        /// starts null. Nothing chooses between them: with SettlementPrice at 200 and AdjustPrice
        /// at 180, both are returned unchanged and the caller decides which applies.
        /// </summary>
        public decimal SettlementPrice
        {
            get { return _settlementPrice; }
            set { _settlementPrice = value; }
        }
        /// <summary>
        /// 调整结算价
        /// </summary>
        private decimal? _adjustPrice;
        public decimal? AdjustPrice
        {
            get { return _adjustPrice; }
            set { _adjustPrice = value; }
        }
        /// <summary>
        /// 请款状态 0-未申请 1-申请中 2-已审核 3-已请款
        /// </summary>
        private int _requestPayoutStatus;
        /// <summary>
        /// A new instance reads RequestPayoutStatus as 0 because the field is a non-nullable int.
        /// Values outside 0 to 3 are not rejected.
        /// </summary>
        public int RequestPayoutStatus
        {
            get { return _requestPayoutStatus; }
            set { _requestPayoutStatus = value; }
        }
        /// <summary>
        /// 供应商code
        /// </summary>
        private string _supplierCodeCost;
        public string SupplierCodeCost
        {
            get { return _supplierCodeCost; }
            set { _supplierCodeCost = value; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        private string _supplierNameCost;
        public string SupplierNameCost
        {
            get { return _supplierNameCost; }
            set { _supplierNameCost = value; }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        private int _isAvlidCost;
        public int IsAvlidCost
        {
            get { return _isAvlidCost; }
            set { _isAvlidCost = value; }
        }
        #endregion
    }
}
