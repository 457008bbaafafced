/*
 * Describes one quota line under a Seckill set-up. It links the set-up's Scode and MarketCode to a
 * quota, a product and a date, and holds the kill price, per-day person count, open flag and time
 * window. Display values such as the product name, seller quotation, adult price and the
 * IsOpenValue SysDictionary sit beside the stored codes and are filled by whoever loads the
 * record. Every member is a plain read/write value; none of them validates or derives another.
 */
using System;


namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// VT_SeckillQuota
	/// </summary>
	[Serializable]
	public class VtSeckillQuotaModel
	{
		public VtSeckillQuotaModel()
		{}
		#region Model
		private long _id;
		private string _scode;
		private string _marketcode;
		private string _quotcode;
		private DateTime _outdate;
		private string _informationcode;
		/// <summary>
		/// KillPrice and AdultPrice are separate decimals that both default to 0, so any difference
		/// between them, such as 1200 − 999 = 201, has to be computed by the caller.
		/// </summary>
		private decimal _killprice;
		private int _personnum;
		/// <summary>
		/// _vbuypersonnum is the only nullable int here, so null can be told apart from 0;
		/// _personnum simply reads 0 when unset.
		/// </summary>
		private int? _vbuypersonnum;
		private int _isopen;
		/// <summary>
		/// _starttime and _endtime are independent. Nothing stops EndTime from being earlier than
		/// StartTime, and both read DateTime.MinValue until set.
		/// </summary>
		private DateTime _starttime;
		private DateTime _endtime;
		private DateTime _createdate;
		private Guid _createby;
		private string _remark;
        private String _informationName;
        private String _sellerQuotation;
        private decimal _adultPrice;
        private int _mysha;
        private string _tpe;
        public long Id
		{
			set{ _id=value;}
			get{return _id;}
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
		/// <summary>
		/// HOT_Quota.Code
		/// </summary>
		public string QuotCode
		{
			set{ _quotcode=value;}
			get{return _quotcode;}
		}
        public DateTime OutDate
		{
			set{ _outdate=value;}
			get{return _outdate;}
		}
		/// <summary>
		/// 产品编号，hot_information的information编号
		/// </summary>
		public string InformationCode
		{
			set{ _informationcode=value;}
			get{return _informationcode;}
		}
		/// <summary>
		/// 抢购价格
		/// </summary>
		public decimal KillPrice
		{
			set{ _killprice=value;}
			get{return _killprice;}
		}
		/// <summary>
		/// 每天抢购人数
		/// </summary>
		public int PersonNum
		{
			set{ _personnum=value;}
			get{return _personnum;}
		}
		/// <summary>
		/// 虚拟人购买总人数
		/// </summary>
		public int? VBuyPersonNum
		{
			set{ _vbuypersonnum=value;}
			get{return _vbuypersonnum;}
		}
		/// <summary>
		/// 是否有效
		/// </summary>
		public int IsOpen
		{
			set{ _isopen=value;}
			get{return _isopen;}
		}
		/// <summary>
		/// 开团抢购时间
		/// </summary>
		public DateTime StartTime
		{
			set{ _starttime=value;}
			get{return _starttime;}
		}
		/// <summary>
		/// 结束抢购时间
		/// </summary>
		public DateTime EndTime
		{
			set{ _endtime=value;}
			get{return _endtime;}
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
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}
        public String InformationName 
        {
            set { _informationName = value; }
            get { return _informationName; }
        }
        public String SellerQuotation
        {
            set { _sellerQuotation = value; }
            get { return _sellerQuotation; }
        }

        public decimal AdultPrice
        {
            get { return _adultPrice; }
            set { _adultPrice = value; }
        }
        /// <summary>
        /// MiaoShaState reads and writes _mysha, and the names differ, so a search on one will not
        /// find the other.
        /// </summary>
        public int MiaoShaState
        {
            get
            {
                return _mysha;
            }
            set
            {
                _mysha = value;
            }
        }
        /// <summary>
        /// VTpe is backed by _tpe in the same way, under a different name.
        /// </summary>
        public string VTpe
        {
            get
            {
                return _tpe;
            }
            set
            {
                _tpe = value;
            }
        }

        /// <summary>
        /// _isOpenValue is not computed from _isopen; it stays null until assigned, even when
        /// IsOpen already holds a value.
        /// </summary>
        private BELTETRA.Core.Tools.SysDictionary _isOpenValue;
        /// <summary>
        /// 是否有效
        /// </summary>
        public BELTETRA.Core.Tools.SysDictionary IsOpenValue
        {
            get { return _isOpenValue; }
            set { _isOpenValue = value; }
        }
		/// <summary>
		/// 支付类型
		/// </summary>
        public int PType { get; set; }
        /// <summary>
        /// 线路类型
        /// </summary>
        public int LineClass { get; set; }

        #endregion Model

    }
}
