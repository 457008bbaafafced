/*
 * Describes one sales channel as a serializable data object. It combines stored columns (ids,
 * codes, flags, type codes, creator and time) with display companions: SysDictionary objects and
 * name strings kept beside the raw codes for the same fields. Nothing in the class keeps a raw
 * value and its companion in step, so whoever loads the object must fill both, and setting one
 * leaves the other untouched. Later auto-properties add supplier and payment settings, and every
 * member is a plain getter and setter.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    /// <summary>
    /// 渠道表Model
    /// </summary>
	public class VtMarketingModel
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public VtMarketingModel()
		{}
		private long _marketid;
        /// <summary>
        /// 企业营销ID
        /// </summary>
        public long MarketId
        {
            get { return _marketid; }
            set { _marketid = value; }
        }
        private string _marketcode;
        /// <summary>
        /// 渠道编码
        /// </summary>
        public string MarketCode
        {
            get { return _marketcode; }
            set { _marketcode = value; }
        }
        /// <summary>
        /// Held as a string although the flag uses 1/2 codes, unlike IsOpen and IsLook, which are
        /// ints. Comparisons must use the text "1" or "2", and a new instance reads null rather
        /// than either code.
        /// </summary>
        private string _outcity;
        /// <summary>
        /// 是否出境：1是2否
        /// </summary>
        public string OutCity
        {
            get { return _outcity; }
            set { _outcity = value; }
        }
        private string _marketname;
        /// <summary>
        /// 渠道名称
        /// </summary>
        public string MarketName
        {
            get { return _marketname; }
            set { _marketname = value; }
        }
        private string _marketexplain;
        /// <summary>
        /// 渠道说明
        /// </summary>
        public string MarketExplain
        {
            get { return _marketexplain; }
            set { _marketexplain = value; }
        }
        private int _markettype;
        /// <summary>
        /// 渠道类型
        /// </summary>
        public int MarketType
        {
            get { return _markettype; }
            set { _markettype = value; }
        }
        /// <summary>
        /// This raw code is paired with the OrderDetailTypeName string further down, and changing
        /// one does not update the other.
        /// </summary>
        private int _orderdetailtype;
        /// <summary>
        /// 子订单类型
        /// </summary>
        public int OrderDetailType
        {
            get { return _orderdetailtype; }
            set { _orderdetailtype = value; }
        }
        private string _markelead;
        /// <summary>
        /// 渠道负责人
        /// </summary>
        public string MarkeLead
        {
            get { return _markelead; }
            set { _markelead = value; }
        }
        /// <summary>
        /// Uses 1 for yes and 2 for no, so the default 0 means neither. A test for "open" should
        /// compare with 1 rather than treat any non-zero value as true.
        /// </summary>
        private int _isopen;
        /// <summary>
        /// 是否开启：1是；2否
        /// </summary>
        public int IsOpen
        {
            get { return _isopen; }
            set { _isopen = value; }
        }
        private int _islook;
        /// <summary>
        /// 是否可看：1是；2否
        /// </summary>
        public int IsLook
        {
            get { return _islook; }
            set { _islook = value; }
        }
        private Guid _createby;
        /// <summary>
        /// 创建人ID
        /// </summary>
        public Guid CreateBy
        {
            get { return _createby; }
            set { _createby = value; }
        }
        /// <summary>
        /// An unset CreateDate reads DateTime.MinValue because DateTime cannot be null.
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        /// <summary>
        /// 渠道类型字段对象
        /// </summary>
        public SysDictionary MarketTypeValue { get; set; }

        /// <summary>
        /// 是否出境字段对象
        /// </summary>
        public SysDictionary OutCityValue { get; set; }

        /// <summary>
        /// 是否开启字段对象
        /// </summary>
        public SysDictionary IsOpenValue { get; set; }

        /// <summary>
        /// 订单类型名称
        /// </summary>
        public string OrderDetailTypeName { get; set; }


        /// <summary>
        /// 渠道负责人名称
        /// </summary>
        public string MarkeLeadName  { get; set; }


        /// <summary>
        /// 供应商ID
        /// </summary>
        public long Sid { get; set; }


        /// <summary>
        /// A plain string stored beside Sid; setting either one leaves the other unchanged.
        /// </summary>
        public string SCode { get; set; }


        /// <summary>
        /// 支付方式：1： 交易完成后付款  2： 交易完成前付款'
        /// </summary>
        public int PayType { get; set; }


        /// <summary>
        /// 付款小时数
        /// </summary>
        public int PayHours { get; set; }


        /// <summary>
        /// 分多少人
        /// </summary>
        public int Person { get; set; }


        /// <summary>
        /// Independent of Person: no relation between the two counts is checked here, and both read
        /// 0 until set.
        /// </summary>
        public int BookPersonNum { get; set; }
	}
}
