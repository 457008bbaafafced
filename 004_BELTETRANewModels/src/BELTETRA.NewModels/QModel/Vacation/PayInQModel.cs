/*
 * Carries the criteria and results of payment-receipt screens in one object: search filters, an
 * operation type, one receipt, several paged and plain result lists, and totals. It extends
 * BaseQModel and has no logic of its own beyond the constructor defaults. PayInState and Channel
 * start at -1, outside their documented codes, while every other int starts at 0, so whatever
 * reads the filters must tell these defaults from real values. Receipt and order dates are
 * strings, while the booking dates are nullable DateTime.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.QModel;
using System;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class PayInQModel : BaseQModel
    {
        /// <summary>
        /// The constructor sets PayInState and Channel to -1 through their properties. PayInState's
        /// documented codes are 1 and 99, and Channel's are 1 and 2, so -1 cannot be mistaken for
        /// any of them. Without these lines both fields would read 0.
        /// </summary>
        public PayInQModel()
        {
            this.PayInState = -1;
            this.Channel = -1;
        }
        /// <summary>
        ///  订单组号
        /// </summary>
        private string _orderscode;
        public string OrdersCode
        {
            get { return _orderscode; }
            set { _orderscode = value; }
        }
        /// <summary>
        ///  分销商
        /// </summary>
        private string _distributorname;
        public string DistributorName
        {
            get { return _distributorname; }
            set { _distributorname = value; }
        }
        /// <summary>
        ///  收款单号
        /// </summary>
        private string _payincode;
        public string PayInCode
        {
            get { return _payincode; }
            set { _payincode = value; }
        }
        /// <summary>
        ///  店铺名称
        /// </summary>
        private string _sellname;
        public string SellName
        {
            get { return _sellname; }
            set { _sellname = value; }
        }
        /// <summary>
        ///  收款方式 1：转账回款，2：刷卡
        /// </summary>
        private int _type;
        /// <summary>
        /// Type documents only the codes 1 and 2; an unset instance reads 0.
        /// </summary>
        public int Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        ///  是否审核 0:未审核 1:已审核
        /// </summary>
        private int _isreceive;
        /// <summary>
        /// IsReceive starts at 0, which is itself the documented code for "not yet audited". A
        /// fresh instance therefore cannot be told apart from one explicitly set to that code.
        /// </summary>
        public int IsReceive
        {
            get { return _isreceive; }
            set { _isreceive = value; }
        }
        /// <summary>
        ///  刷卡时的交易凭证号码
        /// </summary>
        private string _tradeno;
        public string TradeNo
        {
            get { return _tradeno; }
            set { _tradeno = value; }
        }
        /// <summary>
        ///  查询开始时间
        /// </summary>
        private string _payindatestart;
        /// <summary>
        /// The receipt date range is held as strings, not dates. Parsing, and any check that the
        /// start precedes the end, fall to the code that reads them, and an empty or malformed
        /// string reaches that code unchanged.
        /// </summary>
        public string PayInDateStart
        {
            get { return _payindatestart; }
            set { _payindatestart = value; }
        }
        /// <summary>
        ///  查询结束时间
        /// </summary>
        private string _payindateend;
        public string PayInDateEnd
        {
            get { return _payindateend; }
            set { _payindateend = value; }
        }
        /// <summary>
        /// 订单状态：1待收款，99收款成功
        /// </summary>
        private int _payinstate;
        public int PayInState
        {
            get { return _payinstate; }
            set { _payinstate = value; }
        }
        /// <summary>
        /// 类型 0:新增 1：修改 99：查询
        /// </summary>
        private int _optype;
        /// <summary>
        /// OpType also starts at 0, the documented code for "add". An instance never set to 1 or 99
        /// cannot be told apart from an add.
        /// </summary>
        public int OpType
        {
            get { return _optype; }
            set { _optype = value; }
        }

        /// <summary>
        /// PayInModel holds one receipt. The list properties below hold results and stay null until
        /// assigned.
        /// </summary>
        private VtPayInModel _payinmodel;
        public VtPayInModel PayInModel
        {
            get { return _payinmodel; }
            set { _payinmodel = value; }
        }
        private PagedList<VtPayInModel> _payinlist;
        public PagedList<VtPayInModel> PayInList
        {
            get { return _payinlist; }
            set { _payinlist = value; }
        }

        private string _teamnum;
        public string TeamNum
        {
            get { return _teamnum; }
            set { _teamnum = value; }
        }
        /// <summary>
        ///  查询开始时间
        /// </summary>		
        private string _orderdatestart;
        /// <summary>
        /// Order dates, like the receipt dates, are plain strings.
        /// </summary>
        public string OrderDateStart
        {
            get { return _orderdatestart; }
            set { _orderdatestart = value; }
        }
        /// <summary>
        ///  查询结束时间
        /// </summary>		
        private string _orderdateend;
        public string OrderDateEnd
        {
            get { return _orderdateend; }
            set { _orderdateend = value; }
        }

        /// <summary>
        /// 核算中心
        /// </summary>
        private int _ordersource;
        /// <summary>
        /// OrderSource is an int code, and no codes are listed for it here.
        /// </summary>
        public int OrderSource
        {
            get { return _ordersource; }
            set { _ordersource = value; }
        }
        /// <summary>
        /// 核算者
        /// </summary>
        private string _auditname;
        public string AuditName
        {
            get { return _auditname; }
            set { _auditname = value; }
        }

        /// <summary>
        /// 付款渠道 1:B2C 2:B2B
        /// </summary>		
        private int _channel;
        public int Channel
        {
            get { return _channel; }
            set { _channel = value; }
        }



        /// <summary>
        /// Receipt and refund rows come both as a paged list and as a plain List. These are
        /// independent fields, so filling one leaves the other null.
        /// </summary>
        private PagedList<VtProceedsRefundModel> _proceedsrefundmodellist;
        public PagedList<VtProceedsRefundModel> ProceedsRefundModelList
        {
            get { return _proceedsrefundmodellist; }
            set { _proceedsrefundmodellist = value; }
        }

        private List<VtProceedsRefundModel> _proceedslist;
        public List<VtProceedsRefundModel> ProceedsList
        {
            get { return _proceedslist; }
            set { _proceedslist = value; }
        }

        /// <summary>
        /// 订单历史
        /// </summary>
        private PagedList<VtOrdersPayInModel> _vtorderspayinmodellist;
        /// <summary>
        /// Three views share VtOrdersPayInModel: a paged order history, a list entered by customer
        /// service and a list entered by the auditor. The caller decides which rows go where;
        /// nothing in the model does.
        /// </summary>
        public PagedList<VtOrdersPayInModel> VtOrdersPayInModelList
        {
            get { return _vtorderspayinmodellist; }
            set { _vtorderspayinmodellist = value; }
        }
        /// <summary>
        /// 客服录入历史
        /// </summary>
        private List<VtOrdersPayInModel> _vtorderspayinlist;
        public List<VtOrdersPayInModel> VtOrdersPayInList
        {
            get { return _vtorderspayinlist; }
            set { _vtorderspayinlist = value; }
        }

        /// <summary>
        /// 核算录入历史
        /// </summary>
        private List<VtOrdersPayInModel> _vtorderspayinauditlist;
        public List<VtOrdersPayInModel> VtOrdersPayInAuditList
        {
            get { return _vtorderspayinauditlist; }
            set { _vtorderspayinauditlist = value; }
        }


        /// <summary>
        /// 总收款金额
        /// </summary>
        private decimal _totalmoney;
        /// <summary>
        /// TotalMoney and the two SumTotal fields are stored totals, not sums computed from the
        /// lists here. They stay 0 until a caller sets them, even when a list holds rows.
        /// </summary>
        public decimal TotalMoney
        {
            get { return _totalmoney; }
            set { _totalmoney = value; }
        }

        /// <summary>
        /// 收款方式
        /// </summary>
        private int _payintype;
        public int PayInType
        {
            get { return _payintype; }
            set { _payintype = value; }
        }

        /// <summary>
        /// 证件总数
        /// </summary>
        private decimal _total;
        /// <summary>
        /// Total is described as a count of documents but is typed decimal, so a count of 3 is
        /// stored as 3m.
        /// </summary>
        public decimal Total
        {
            get { return _total; }
            set { _total = value; }
        }

        /// <summary>
        /// 收款状态
        /// </summary>
        private int _querypayinstate;
        /// <summary>
        /// QueryPayInState is separate from PayInState and starts at 0 rather than -1, so the two
        /// already differ on a fresh instance.
        /// </summary>
        public int QueryPayInState
        {
            get { return _querypayinstate; }
            set { _querypayinstate = value; }
        }

        /// <summary>
        /// The four receipt lists (single confirmation, whole-amount confirmation, received money
        /// and general query) are explicitly initialised to null, which matches the default. They
        /// are separate fields, so the same receipt can appear in any number of them.
        /// </summary>
        private PagedList<VtPayInModel> _singleConfirmingList = null;
        /// <summary>
        /// 单次确认中的列表
        /// </summary>
        public PagedList<VtPayInModel> SingleConfirmingList
        {
            get { return _singleConfirmingList; }
            set { _singleConfirmingList = value; }
        }

        private PagedList<VtPayInModel> _moneyConfirmingList = null;
        /// <summary>
        /// 整笔确认中的列表
        /// </summary>
        public PagedList<VtPayInModel> MoneyConfirmingList
        {
            get { return _moneyConfirmingList; }
            set { _moneyConfirmingList = value; }
        }

        private PagedList<VtPayInModel> _moneyConfirmedList = null;
        /// <summary>
        /// 已入款列表
        /// </summary>
        public PagedList<VtPayInModel> MoneyConfirmedList
        {
            get { return _moneyConfirmedList; }
            set { _moneyConfirmedList = value; }
        }

        private PagedList<VtPayInModel> _querylist = null;
        /// <summary>
        ///  查询列表
        /// </summary>
        public PagedList<VtPayInModel> QueryList
        {
            get { return _querylist; }
            set { _querylist = value; }
        }
        /// <summary>
        /// The booking date range uses nullable DateTime, so an unset bound is null rather than
        /// DateTime.MinValue. Nothing checks that the start is not after the end.
        /// </summary>
        private Nullable<DateTime> _getmoneystartdate = null;
        /// <summary>
        /// 入账开始时间
        /// </summary>
        public Nullable<DateTime> GetMoneyStartDate
        {
            get { return _getmoneystartdate; }
            set { _getmoneystartdate = value; }
        }

        private Nullable<DateTime> _getmoneyenddate = null;
        /// <summary>
        /// 入账结束时间
        /// </summary>
        public Nullable<DateTime> GetMoneyEndDate
        {
            get { return _getmoneyenddate; }
            set { _getmoneyenddate = value; }
        }





        /// <summary>
        /// ReceivablesType holds the payment kind as a string and TypeValue holds a dictionary
        /// entry; neither is derived from the other.
        /// </summary>
        private string _receivablestype = null;
        /// <summary>
        /// 款项类型
        /// </summary>
        public string ReceivablesType
        {
            get { return _receivablestype; }
            set { _receivablestype = value; }
        }

        private SysDictionary _typevalue = null;
        /// <summary>
        /// 款项字典
        /// </summary>
        public SysDictionary TypeValue
        {
            get { return _typevalue; }
            set { _typevalue = value; }
        }

        private PagedList<VtProceedsRefundModel> _receivablesmodellist;
        public PagedList<VtProceedsRefundModel> ReceivablesModelList
        {
            get { return _receivablesmodellist; }
            set { _receivablesmodellist = value; }
        }


        private decimal _sumtotalreceiverefundsum;
        public decimal SumTotalReceiveRefundSum
        {
            get { return _sumtotalreceiverefundsum; }
            set { _sumtotalreceiverefundsum = value; }
        }

        private decimal _sumtotaladdsum;
        public decimal SumTotalAddSum
        {
            get { return _sumtotaladdsum; }
            set { _sumtotaladdsum = value; }
        }

        private string _checkname;
        public string CheckName
        {
            get { return _checkname; }
            set { _checkname = value; }
        }

        /// <summary>
        /// The lowercase state property holds the audit status. It is distinct from PayInState and
        /// QueryPayInState and starts at 0.
        /// </summary>
        private int _state;
        /// <summary>
        /// 审核状态
        /// </summary>
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
    }
}
