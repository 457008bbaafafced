/*
 * Extends a payment line with a second order number, gateway trade and buyer identifiers, integer
 * status codes, SysDictionary properties with matching names, and links to a nested payment line,
 * a refund record and an order. The integer codes and the SysDictionary properties are separate
 * fields. Changing ReceiptState, PayState or IsArrive does not update ReceiptStateName,
 * PayStateName or IsReceiptName, so whoever fills the model must set both sides. It is
 * Serializable and has no logic beyond field-backed properties.
 */
using System;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// PayNewOrderNoModel
	/// </summary>
	[Serializable]
    public partial class PayNewOrderNoModel : PayDetailsModel
	{
		public PayNewOrderNoModel()
		{}
		#region Model
		/// <summary>
		/// Id and OrderNo here hide the Id and OrderNo inherited from PayDetailsModel and use
		/// separate fields. A value set through a PayDetailsModel-typed reference is not visible
		/// through a PayNewOrderNoModel-typed one, and the reverse also holds.
		/// </summary>
		private int _id;
		private string _orderno;
		private string _neworderno;
		private string _trade_no;
		private string _buyer_id;
		private string _buyer_email;
        private SysDictionary _receiptstatename;
        private SysDictionary _paychannelname;
        private SysDictionary _paystatename;
        private SysDictionary _isreceiptname;
        /// <summary>
        /// This nested PayDetailsModel is a different object from the base-class part of this
        /// instance. Filling one leaves the other untouched, and the nested one stays null unless
        /// assigned.
        /// </summary>
        private PayDetailsModel _paydetailsmodel;
        private VtProceedsRefundModel _proceedsrefundmodel;
        private VtOrdersModel _ordersmodel;
        private string _ordercode;
        /// <summary>
        /// ReceiptState, IsArrive and PayState are plain ints that default to 0, and nothing here
        /// restricts their range.
        /// </summary>
        private int _receiptstate;
        private int _isarrive;
        private int _paystate;

        /// <summary>
        /// 自动编号
        /// </summary>
        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo
        {
            set { _orderno = value; }
            get { return _orderno; }
        }
        /// <summary>
        /// 充值无时间戳编号
        /// </summary>
        public string NewOrderNo
        {
            set { _neworderno = value; }
            get { return _neworderno; }
        }
        /// <summary>
        /// 支付宝交易号
        /// </summary>
        public string trade_no
        {
            set { _trade_no = value; }
            get { return _trade_no; }
        }
        /// <summary>
        /// 买家支付宝用户号buyer_id
        /// </summary>
        public string buyer_id
        {
            set { _buyer_id = value; }
            get { return _buyer_id; }
        }
        /// <summary>
        /// 买家支付宝账号
        /// </summary>
        public string buyer_email
        {
            set { _buyer_email = value; }
            get { return _buyer_email; }
        }
        private string _tramname;
        /// <summary>
        /// 交易明细
        /// </summary>
        public string TramName {
            set { _tramname = value; }
            get { return _tramname; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public BELTETRA.Core.Tools.SysDictionary ReceiptStateName
        {
            set { _receiptstatename = value; }
            get { return _receiptstatename; }
        }

        /// <summary>
        /// 渠道名
        /// </summary>
        public BELTETRA.Core.Tools.SysDictionary PayChannelName
        {
            set { _paychannelname = value; }
            get { return _paychannelname; }
        }

        /// <summary>
        /// 支付状态名
        /// </summary>
        public BELTETRA.Core.Tools.SysDictionary PayStateName
        {
            set { _paystatename = value; }
            get { return _paystatename; }
        }
        /// <summary>
        /// 是否收单
        /// </summary>
        public BELTETRA.Core.Tools.SysDictionary IsReceiptName
        {
            set { _isreceiptname = value; }
            get { return _isreceiptname; }
        }
        /// <summary>
        /// 支付表
        /// </summary>
        public PayDetailsModel payDetailsModel
        {
            set { _paydetailsmodel = value; }
            get { return _paydetailsmodel; }
        }
        /// <summary>
        /// 退款表
        /// </summary>
        public VtProceedsRefundModel proceedsRefundModel
        {
            set { _proceedsrefundmodel = value; }
            get { return _proceedsrefundmodel; }
        }
        /// <summary>
        /// 订单对象
        /// </summary>
        public VtOrdersModel ordersModel {
            get { return _ordersmodel; }
            set { _ordersmodel = value; }
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderCode
        {
            // OrderCode is a third order identifier alongside OrderNo and NewOrderNo, held in its
            // own field. The three are never synchronised here.
            set { _ordercode = value; }
            get { return _ordercode; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int ReceiptState
        {
            set { _receiptstate = value; }
            get { return _receiptstate; }
        }
        /// <summary>
        /// 是否收单
        /// </summary>
        public int IsArrive
        {
            set { _isarrive = value; }
            get { return _isarrive; }
        }
        /// <summary>
        /// 支付状态
        /// </summary>
        public int PayState
        {
            set { _paystate = value; }
            get { return _paystate; }

        }
        /// <summary>
        /// ProceedsRefundCode reads and writes the field _Neworpay, and no other member in the
        /// class uses that field.
        /// </summary>
        private string _Neworpay;
        public string ProceedsRefundCode
        {
            get { return _Neworpay; }
            set { _Neworpay = value; }

        }
		#endregion Model

	}
}
