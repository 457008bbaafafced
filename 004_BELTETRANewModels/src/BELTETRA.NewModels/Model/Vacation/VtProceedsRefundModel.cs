/*
 * Carries one proceeds or refund entry as a wide set of independently settable values plus related
 * objects, with no logic between them. Scalar fields hold codes, amounts, flags and dates.
 * VtOrdersModel, OrderDetailModel and ProductModel hold whole related objects that a caller
 * attaches separately; nothing here loads them or checks that they match OrdersCode or
 * OrdersDetailCode. Several concepts appear twice, as a number and as a text or dictionary value,
 * and keeping each pair consistent falls to the caller. A few fields have initializers; the rest
 * start at their type defaults.
 */
using System;
using BELTETRA.Core.Tools;
using BELTETRA.Persistence;

namespace BELTETRA.NewModels.Model.Vacation
{
    public class VtProceedsRefundModel
    {
        private string _AuditName;
        /// <summary>
        /// Explicitly set to the all-zero Guid, which is the same value an unassigned Guid field
        /// already holds, so this initializer leaves the starting state unchanged.
        /// </summary>
        private Guid _AuditGuid = new Guid("00000000-0000-0000-0000-000000000000");
        private long _id;
        private string _proceedsrefundcode;
        private string _orderscode;
        private string _ordersdetailcode;
        private int? _optype;
        private Guid _chargerid;
        private string _chargername;
        private int? _type;
        /// <summary>
        /// Initialized to 0, so a new instance reports ProceedsChannel 0 instead of null; a
        /// HasValue test will see a value even when no channel was ever chosen.
        /// </summary>
        private int? _proceedschannel = 0;
        private int? _ispay;
        private int? _isreceive;
        private decimal? _receiverefundsum;
        private string _tradeno;
        private string _TypeName;
        /// <summary>
        /// Lookup object stored beside the numeric Type and the TypeName string; the three are set
        /// separately and none updates the others.
        /// </summary>
        private SysDictionary _TypeValue;
        private string _ProceedsChannelValue;
        
        public VtProceedsRefundModel()
        {
        }

        /// <summary>
        /// AuditName and AuditGuid are separate values; nothing derives the name from the Guid or
        /// the reverse.
        /// </summary>
        public string AuditName
        {
            get { return this._AuditName; }
            set { this._AuditName = value; }
        }

        public Guid AuditGuid
        {
            get { return this._AuditGuid; }
            set { this._AuditGuid = value; }
        }

        
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        
        public string ProceedsRefundCode
        {
            get { return this._proceedsrefundcode; }
            set { this._proceedsrefundcode = value; }
        }

        
        public string OrdersCode
        {
            get { return this._orderscode; }
            set { this._orderscode = value; }
        }

        
        public string OrdersDetailCode
        {
            get { return this._ordersdetailcode; }
            set { this._ordersdetailcode = value; }
        }

        
        public int? OpType
        {
            get { return this._optype; }
            set { this._optype = value; }
        }

        
        /// <summary>
        /// A Guid, so never null; an unassigned charger reads as the all-zero Guid, whereas CheckId
        /// below is Guid? and can be null.
        /// </summary>
        public Guid ChargerId
        {
            get { return this._chargerid; }
            set { this._chargerid = value; }
        }

        
        public string ChargerName
        {
            get { return this._chargername; }
            set { this._chargername = value; }
        }

        
        public int? Type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        public string TypeName
        {
            get { return this._TypeName; }
            set { this._TypeName = value; }
        }
        public SysDictionary TypeValue
        {
            get { return this._TypeValue; }
            set { this._TypeValue = value; }
        }

        
        public int? ProceedsChannel
        {
            get { return this._proceedschannel; }
            set { this._proceedschannel = value; }
        }

        
        /// <summary>
        /// Text paired with the numeric ProceedsChannel; it is not derived from it, so both have to
        /// be set together.
        /// </summary>
        public string ProceedsChannelValue
        {
            get { return this._ProceedsChannelValue; }
            set { this._ProceedsChannelValue = value; }
        }

        
        public int? IsPay
        {
            get { return this._ispay; }
            set { this._ispay = value; }
        }

        
        public int? IsReceive
        {
            get { return this._isreceive; }
            set { this._isreceive = value; }
        }

        
        /// <summary>
        /// Nullable decimal, so null (not set) differs from 0; under C# lifted arithmetic, adding
        /// this to AddSum or jiakuan gives null if any operand is null, e.g. 100 + null is null,
        /// not 100.
        /// </summary>
        public decimal? ReceiveRefundSum
        {
            get { return this._receiverefundsum; }
            set { this._receiverefundsum = value; }
        }

        
        public string TradeNo
        {
            get { return this._tradeno; }
            set { this._tradeno = value; }
        }

        private DateTime? _proceedsrefunddate;
        public DateTime? ProceedsRefundDate
        {
            get { return _proceedsrefunddate; }
            set { _proceedsrefunddate = value; }
        }

        private int? _proceedsrefundtype;
        public int? ProceedsRefundType
        {
            get { return _proceedsrefundtype; }
            set { _proceedsrefundtype = value; }
        }

        private decimal? _addsum;
        public decimal? AddSum
        {
            get { return _addsum; }
            set { _addsum = value; }
        }

        private DateTime? _getmoneydate;
        public DateTime? GetMoneyDate
        {
            get { return _getmoneydate; }
            set { _getmoneydate = value; }
        }

        private Guid? _checkid;
        public Guid? CheckId
        {
            get { return _checkid; }
            set { _checkid = value; }
        }

        private string _checkname;
        public string CheckName
        {
            get { return _checkname; }
            set { _checkname = value; }
        }

        private string _payinreamrk;
        public string PayInReamrk
        {
            get { return _payinreamrk; }
            set { _payinreamrk = value; }
        }

        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        private string _sellersmanname;
        public string SellersManName
        {
            get { return _sellersmanname; }
            set { _sellersmanname = value; }
        }

        private VtOrdersModel _vtOrdersModel;
        /// <summary>
        /// Whole related object, set independently of OrdersCode; the two are never compared, so an
        /// instance can hold a code and a model for different orders.
        /// </summary>
        public VtOrdersModel VtOrdersModel
        {
            get { return _vtOrdersModel; }
            set { _vtOrdersModel = value; }
        }

        private VtOrdersDetailModel _vtOrdersDetailModel;
        /// <summary>
        /// Property name differs from its backing field _vtOrdersDetailModel; the setter stores the
        /// object as given.
        /// </summary>
        public VtOrdersDetailModel OrderDetailModel
        {
            get { return _vtOrdersDetailModel; }
            set { _vtOrdersDetailModel = value; }
        }

        private HotInformationModel _hotInformationModel;
        /// <summary>
        /// Exposed as ProductModel but typed HotInformationModel and stored in
        /// _hotInformationModel.
        /// </summary>
        public HotInformationModel ProductModel
        {
            get { return _hotInformationModel; }
            set { _hotInformationModel = value; }
        }

        private decimal? _jiakuan;
        /// <summary>
        /// Property name kept lower-case as it stands; a third nullable amount held separately from
        /// AddSum and ReceiveRefundSum, with no relation enforced between them.
        /// </summary>
        public decimal? jiakuan
        {
            get { return _jiakuan; }
            set { _jiakuan = value; }
        }

        private string _tramNum;
        public string TramNum
        {
            get { return _tramNum; }
            set { _tramNum = value; }
        }

        private string _tramName;
        public string TramName
        {
            get { return _tramName; }
            set { _tramName = value; }
        }

        private string _proceedsrefundfakturcode;
        public string ProceedsRefundFakturCode
        {
            get { return _proceedsrefundfakturcode; }
            set { _proceedsrefundfakturcode = value; }
        }

        private string _linkmanname;
        public string LinkManName
        {
            get { return _linkmanname; }
            set { _linkmanname = value; }
        }

        private string _linkmanmobile;
        public string LinkManMobile
        {
            get { return _linkmanmobile; }
            set { _linkmanmobile = value; }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _itme;
        public string Itme
        {
            get { return _itme; }
            set { _itme = value; }
        }

        private long _invoiceid;
        /// <summary>
        /// Non-nullable, so an instance with no assigned invoice reports 0.
        /// </summary>
        public long InvoiceId
        {
            get { return _invoiceid; }
            set { _invoiceid = value; }
        }

        private DateTime? _leavedate;
        public DateTime? LeaveDate
        {
            get { return _leavedate; }
            set { _leavedate = value; }
        }

        private string _payincode;
        public string PayInCode
        {
            get { return _payincode; }
            set { _payincode = value; }
        }

        private DateTime? _printdate;
        /// <summary>
        /// Holds a nullable date stored in _printdate; null means none was assigned.
        /// </summary>
        public DateTime? isPrint
        {
            get { return _printdate; }
            set { _printdate = value; }
        }
    }
}
