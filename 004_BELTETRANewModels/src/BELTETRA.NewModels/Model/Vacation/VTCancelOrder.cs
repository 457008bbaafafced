/*
 * Holds one cancellation record for an order or an order detail line as a serializable set of
 * values. Each property reads and writes its own private field with no checks, so whoever fills it
 * must keep the codes, the cancel type and the people involved consistent.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// VT_CancelOrder
	/// </summary>
	[Serializable]
	public class VtCancelOrderModel
	{
		public VtCancelOrderModel()
		{}
		#region Model
		private long _id;
		private string _cancelordercode;
		private string _orderscode;
		private string _orderdetailcode;
		private int _canceltype;
		private string _remark;
		/// <summary>
		/// Like the other non-nullable fields, _canceldate is never null. An instance that was
		/// never given a date holds DateTime.MinValue, and _cancelemployee likewise holds
		/// Guid.Empty until it is set.
		/// </summary>
		private DateTime _canceldate;
		/// <summary>
		/// _cancelclientman is the only nullable field, so null is how an instance records no
		/// client-side person; _cancelemployee cannot be null.
		/// </summary>
		private long? _cancelclientman;
		private Guid _cancelemployee;
        /// <summary>
        /// 主键
        /// </summary>
        public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 退订编码
		/// </summary>
		public string CancelOrderCode
		{
			set{ _cancelordercode=value;}
			get{return _cancelordercode;}
		}
		/// <summary>
		/// 订单编码
		/// </summary>
		public string OrdersCode
		{
			set{ _orderscode=value;}
			get{return _orderscode;}
		}
		/// <summary>
		/// 订单详细编码
		/// </summary>
		public string OrderDetailCode
		{
			set{ _orderdetailcode=value;}
			get{return _orderdetailcode;}
		}
		/// <summary>
		/// 退订类型( 1 退订)
		/// </summary>
		public int CancelType
		{
			set{ _canceltype=value;}
			get{return _canceltype;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
		/// <summary>
		/// 退单日期
		/// </summary>
		public DateTime CancelDate
		{
			set{ _canceldate=value;}
			get{return _canceldate;}
		}
		/// <summary>
		/// 退单人员 Client_CustomerTourist.ID
		/// </summary>
		public long? CancelClientMan
		{
			set{ _cancelclientman=value;}
			get{return _cancelclientman;}
		}
		/// <summary>
		/// 取消订单的操作人
		/// </summary>
		public Guid CancelEmployee
		{
			set{ _cancelemployee=value;}
			get{return _cancelemployee;}
		}
		#endregion Model

	}
}
