/*
 * Describes one payment line for an order: channel, quantity, price, total, success flag, payment
 * time, and a subject and body. It is Serializable and holds no logic. PayNewOrderNoModel derives
 * from it and also nests a separate instance of it.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// PayDetailsModel
	/// </summary>
	[Serializable]
	public partial class PayDetailsModel
	{
		public PayDetailsModel()
		{}
		#region Model
		private int _id;
		private string _orderno;
		private string _paychannel;
		/// <summary>
		/// Quantity, Price and Total are strings, so no arithmetic or format check happens here. A
		/// caller that wants Total to equal Quantity times Price, for example "2" and "150.00"
		/// giving "300.00", must parse and format the numbers itself.
		/// </summary>
		private string _quantity;
		private string _price;
		private string _total;
		/// <summary>
		/// SuccessPayment is stored as a byte rather than a bool. It defaults to 0, and nothing
		/// here limits it to 0 or 1.
		/// </summary>
		private byte _successpayment;
		/// <summary>
		/// PayDate is nullable and stays null until set, so readers must handle a missing payment
		/// time.
		/// </summary>
		private DateTime? _paydate;
        private string _subject;
        private string _body;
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
        /// 支付渠道
        /// </summary>
        public string PayChannel
        {
            set { _paychannel = value; }
            get { return _paychannel; }
        }
        /// <summary>
        /// 支付数量
        /// </summary>
        public string Quantity
        {
            set { _quantity = value; }
            get { return _quantity; }
        }
        /// <summary>
        /// 支付金额
        /// </summary>
        public string Price
        {
            set { _price = value; }
            get { return _price; }
        }
        /// <summary>
        /// 支付总额
        /// </summary>
        public string Total
        {
            set { _total = value; }
            get { return _total; }
        }
        /// <summary>
        /// 支付成功
        /// </summary>
        public byte SuccessPayment
        {
            set { _successpayment = value; }
            get { return _successpayment; }
        }
        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime? PayDate
        {
            set { _paydate = value; }
            get { return _paydate; }
        }

        /// <summary>
        /// 支付明细子项标题
        /// </summary>
        public string subject {
            set { _subject = value; }
            get { return _subject; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string body {
            set { _body = value; }
            get { return _body; }
        }
        #endregion Model

	}
}
