/*
 * Describes one payment-received document. Raw coded values such as state, validity, payment type
 * and channel are stored as nullable numbers. Display companions sit next to them as SysDictionary
 * objects, along with an operator name string. Each pair is set on its own, so loading code has to
 * fill both the raw code and its matching display object; changing PayInState later does not
 * refresh PayInStateName. Unlike VtCancelOrderModel, this class has no Serializable attribute.
 */
using System;


namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// VT_PayIn:实体类(属性说明自动提取数据库字段的描述信息)
    /// 来源表:VT_PayIn
	/// </summary>
	public class VtPayInModel
	{
		public VtPayInModel()
		{}
        #region Model
        private long _id;
        private string _payincode;
        private DateTime? _payindate;
        private int? _payinstate;
        private Guid? _payinby;
        private int? _isavlid;
        /// <summary>
        /// _payinsum is a nullable decimal, so an amount that was never loaded reads as null rather
        /// than 0, and callers adding up amounts must decide how to treat null.
        /// </summary>
        private decimal? _payinsum;
        private int? _payintype;
        private int? _channel;
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 收款单编号
		/// </summary>
		public string PayInCode
		{
			set{ _payincode=value;}
			get{return _payincode;}
		}
		/// <summary>
		/// 单据日期
		/// </summary>
		public DateTime? PayInDate
		{
			set{ _payindate=value;}
			get{return _payindate;}
		}
		/// <summary>
		/// 收款状态
		/// </summary>
		public int? PayInState
		{
			set{ _payinstate=value;}
			get{return _payinstate;}
		}
		/// <summary>
		/// 操作人
		/// </summary>
		public Guid? PayInBy
		{
			set{ _payinby=value;}
			get{return _payinby;}
		}
		/// <summary>
		/// 是否有效
		/// </summary>
		public int? IsAvlid
		{
			set{ _isavlid=value;}
			get{return _isavlid;}
		}
		/// <summary>
		/// 收款金额
		/// </summary>
		public decimal? PayInSum
		{
			set{ _payinsum=value;}
			get{return _payinsum;}
		}
		/// <summary>
		/// 收款方式
		/// </summary>
		public int? PayInType
		{
			set{ _payintype=value;}
			get{return _payintype;}
		}
		/// <summary>
		/// 系统来源
		/// </summary>
		public int? Channel
		{
			set{ _channel=value;}
			get{return _channel;}
		}

        /// <summary>
        /// _payInStateName and the other display fields below start null and stay null until a
        /// caller assigns them.
        /// </summary>
        private BELTETRA.Core.Tools.SysDictionary _payInStateName;
        /// <summary>
        /// 收款状态中文
        /// </summary>
        public BELTETRA.Core.Tools.SysDictionary PayInStateName
        {
            get { return _payInStateName; }
            set { _payInStateName = value; }
        }

        private BELTETRA.Core.Tools.SysDictionary _isAvlidName;
        /// <summary>
        /// 是否有效中文
        /// </summary>
        public BELTETRA.Core.Tools.SysDictionary IsAvlidName
        {
            get { return _isAvlidName; }
            set { _isAvlidName = value; }
        }
        private BELTETRA.Core.Tools.SysDictionary _channelName;
        /// <summary>
        /// 系统来源中文
        /// </summary>
        public BELTETRA.Core.Tools.SysDictionary ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        /// <summary>
        /// _operateManName is a plain string kept beside the Guid in _payinby and is not derived
        /// from that Guid here.
        /// </summary>
        private string _operateManName;
        /// <summary>
        /// 操作人名字
        /// </summary>
        public string OperateManName
        {
            get { return _operateManName; }
            set { _operateManName = value; }
        }
        #endregion Model

	}
}
