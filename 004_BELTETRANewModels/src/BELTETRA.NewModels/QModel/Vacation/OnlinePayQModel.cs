/*
 * Carries both the filters and the result pages for online payment management. Callers supply
 * order numbers, pay channel, receipt state, a pay date range and an arrival flag. They get back
 * the query, confirming and confirmed lists plus one selected payment model. The class extends
 * BaseQModel, and its constructor presets filter values and a page size of 10.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 在线支付管理查询条件
    /// </summary>
    public class OnlinePayQModel : BaseQModel
    {

        /// <summary>
        /// 产品订单号
        /// </summary>
        private string _pay_ordersCode;
        public string OrderCode
        {
            get { return _pay_ordersCode; }
            set { _pay_ordersCode = value; }
        }

        /// <summary>
        /// 商城订单号
        /// </summary>
        private string _pay_neworderno;
        public string NewOrderNo
        {
            get { return _pay_neworderno; }
            set { _pay_neworderno = value; }
        }

        /// <summary>
        /// 支付渠道
        /// </summary>
        private string _pay_channel;
        public string PayChannel
        {
            get { return _pay_channel; }
            set { _pay_channel = value; }
        }

        /// <summary>
        /// 到账确认状态
        /// </summary>
        private int _pay_receiptstate = -1;
        /// <summary>
        /// ReceiptState starts at -1 from its field initializer, and the constructor assigns -1
        /// again. A new object therefore reports -1 until a caller changes it.
        /// </summary>
        public int ReceiptState
        {
            get { return _pay_receiptstate; }
            set { _pay_receiptstate = value; }
        }

        /// <summary>
        /// 付款开始时间
        /// </summary>
        private string _pay_payDate_Start;
        /// <summary>
        /// PayDateStart and PayDateEnd are strings, not DateTime, so no date format is enforced
        /// here. Readers must parse them and handle null or malformed text.
        /// </summary>
        public string PayDateStart
        {
            get { return _pay_payDate_Start; }
            set { _pay_payDate_Start = value; }
        }

        /// <summary>
        /// 付款结束时间
        /// </summary>
        private string _pay_payDate_End;
        public string PayDateEnd
        {
            get { return _pay_payDate_End; }
            set { _pay_payDate_End = value; }
        }

        /// <summary>
        /// 是否收到款
        /// </summary>
        private int _pay_isarrive = 0;
        /// <summary>
        /// QueryIsArrive starts at 0 from its initializer, and the constructor leaves it there.
        /// </summary>
        public int QueryIsArrive
        {
            get { return _pay_isarrive; }
            set { _pay_isarrive = value; }
        }

        /// <summary>
        /// 客户支付的信息
        /// </summary>
        private PayNewOrderNoModel _paynewmodel;
        public PayNewOrderNoModel payNewModel
        {
            get { return _paynewmodel; }
            set { _paynewmodel = value; }
        }

        /// <summary>
        /// 支付信息列表
        /// </summary>
        private PagedList<PayNewOrderNoModel> _queryList;
        /// <summary>
        /// The three paged lists start null and are filled by whatever runs the query. They all use
        /// PayNewOrderNoModel as the element type.
        /// </summary>
        public PagedList<PayNewOrderNoModel> QueryList
        {
            get { return _queryList; }
            set { _queryList = value; }
        }

        /// <summary>
        /// 待确认的列表
        /// </summary>
        private PagedList<PayNewOrderNoModel> _confirmingList;
        public PagedList<PayNewOrderNoModel> ConfirmingList
        {
            get { return _confirmingList; }
            set { _confirmingList = value; }
        }

        /// <summary>
        /// 已确认的列表
        /// </summary>
        private PagedList<PayNewOrderNoModel> _confirmedList;
        public PagedList<PayNewOrderNoModel> ConfirmedList
        {
            get { return _confirmedList; }
            set { _confirmedList = value; }
        }

        /// <summary>
        /// The base constructor runs before this body, so BaseQModel must already have created
        /// PagedSetting; otherwise setting PagedSize throws a NullReferenceException. PayChannel
        /// becomes the string "-1", matching the numeric -1 of ReceiptState.
        /// </summary>
        public OnlinePayQModel()
        {
            PayChannel = "-1";
            ReceiptState = -1;
            PagedSetting.PagedSize = 10;
        }
    }
}
