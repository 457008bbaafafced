/*
 * Holds the header of a Seckill set-up that is tied to a marketing activity by MarketCode, as
 * serializable fields with plain getters and setters. It can also carry the linked
 * VtMarketingModel in MarketingModel. That reference and MarketCode are set separately, so nothing
 * here keeps them pointing at the same activity.
 */
using System;


namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// VT_Seckill
	/// </summary>
	[Serializable]
	public class VtSeckillModel
	{
		public VtSeckillModel()
		{}
		#region Model
		private long _sid;
		private string _scode;
		private string _marketcode;
		private DateTime _createdate;
		private Guid _createby;
        /// <summary>
        /// _paytype, _payhours, _person and _bookpersonnum are non-nullable ints, so an unset value
        /// reads as 0 and cannot be told apart from a real zero.
        /// </summary>
        private int _paytype;
        private int _payhours;
        private int _person;
        private int _bookpersonnum;        
        public long Sid
		{
			set{ _sid=value;}
			get{return _sid;}
		}
		public string Scode
		{
			set{ _scode=value;}
			get{return _scode;}
		}
		/// <summary>
		/// 营销活动表，Market_Code
		/// </summary>
		public string MarketCode
		{
			set{ _marketcode=value;}
			get{return _marketcode;}
		}
		public DateTime CreateDate
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}
		public Guid CreateBy
		{
			set{ _createby=value;}
			get{return _createby;}
		}
		/// <summary>
		/// 支付方式
		/// </summary>
		public int PayType
		{
			set{ _paytype=value;}
			get{return _paytype;}
		}
		/// <summary>
		/// 时间
		/// </summary>
		public int PayHours
		{
			set{ _payhours=value;}
			get{return _payhours;}
		}
		/// <summary>
		/// 登陆人数
		/// </summary>
		public int Person
		{
			set{ _person=value;}
			get{return _person;}
		}
		/// <summary>
		/// 购买人数
		/// </summary>
		public int BookPersonNum
		{
			set{ _bookpersonnum=value;}
			get{return _bookpersonnum;}
		}

        private VtMarketingModel _marketingModel;
        /// <summary>
        /// 营销模型
        /// </summary>
        public VtMarketingModel MarketingModel
        {
            get { return _marketingModel; }
            set { _marketingModel = value; }
        }

        #endregion Model

	}
}
