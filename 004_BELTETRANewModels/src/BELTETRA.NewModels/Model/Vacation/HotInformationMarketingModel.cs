/*
 * Carries one marketing entry for a product as plain properties: discount, quota, price, booking
 * and date fields. No setter computes or checks anything. Stored totals such as AvailableQuota and
 * TotalPrice therefore hold whatever was last assigned, even when the related counts or prices
 * change. Non-nullable DateTime members read DateTime.MinValue until set, and the nullable ones
 * read null.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// 产品营销实体对象
	/// </summary>
	[Serializable]
	public class HotInformationMarketingModel
	{
		public HotInformationMarketingModel()
		{}
		#region Model

		private long _id;
		/// <summary>
		/// 标识
		/// </summary>
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}

		private string _informationcode;
		/// <summary>
		/// 产品编码
		/// </summary>
		public string InformationCode
		{
			set{ _informationcode=value;}
			get{return _informationcode;}
		}

		private int _startday;
		/// <summary>
		/// 开始天数
		/// </summary>
		public int StartDay
		{
			set{ _startday=value;}
			get{return _startday;}
		}

		/// <summary>
		/// EndDay is nullable while StartDay is not, so a new instance has StartDay 0 and EndDay
		/// null.
		/// </summary>
		private Nullable<int> _endday;
		/// <summary>
		/// 结束天数
		/// </summary>
		public Nullable<int> EndDay
		{
			set{ _endday=value;}
			get{return _endday;}
		}

		/// <summary>
		/// DiscountType is nullable and DiscountPrice is not, so an unset discount reads as a null
		/// type with a price of 0.
		/// </summary>
		private Nullable<int> _discounttype;
		/// <summary>
		/// 优惠类型
		/// </summary>
		public Nullable<int> DiscountType
		{
			set{ _discounttype=value;}
			get{return _discounttype;}
		}

		private decimal _discountprice;
		/// <summary>
		/// 优惠金额
		/// </summary>
		public decimal DiscountPrice
		{
			set{ _discountprice=value;}
			get{return _discountprice;}
		}

		private Nullable<DateTime> _startdate;
		/// <summary>
		/// 开始日期
		/// </summary>
		public Nullable<DateTime> StartDate
		{
			set{ _startdate=value;}
			get{return _startdate;}
		}

		private Nullable<DateTime> _enddate;
		/// <summary>
		/// 结束日期
		/// </summary>
		public Nullable<DateTime> EndDate
		{
			set{ _enddate=value;}
			get{return _enddate;}
		}

		private string _quotacode;
		/// <summary>
		/// 配额编码
		/// </summary>
		public string QuotaCode
		{
			set{ _quotacode=value;}
			get{return _quotacode;}
		}

		/// <summary>
		/// QuotaPercent is a plain decimal with no range check, so any value is accepted.
		/// </summary>
		private decimal _quotaPercent;
		/// <summary>
		/// 配额比例
		/// </summary>
		public decimal QuotaPercent
		{
			set{ _quotaPercent=value;}
			get{return _quotaPercent;}
		}

		private string _marketingCode;
		/// <summary>
		/// 营销编码
		/// </summary>
		public string MarketingCode
		{
			set{ _marketingCode=value;}
			get{return _marketingCode;}
		}

		/// <summary>
		/// OutDate is not nullable and reads DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _outDate;
		/// <summary>
		/// 出团日期
		/// </summary>
		public DateTime OutDate
		{
			set{ _outDate=value;}
			get{return _outDate;}
		}

		private int _isValid;
		/// <summary>
		/// 是否有效
		/// </summary>
		public int IsValid
		{
			set{ _isValid=value;}
			get{return _isValid;}
		}

		/// <summary>
		/// MarketingSubsidies is nullable, so a null value here is distinct from a value of 0.
		/// </summary>
		private Nullable<decimal> _marketingSubsidies;
		/// <summary>
		/// 营销补贴
		/// </summary>
		public Nullable<decimal> MarketingSubsidies
		{
			set{ _marketingSubsidies=value;}
			get{return _marketingSubsidies;}
		}

		private decimal _adultPrice;
		/// <summary>
		/// 成人价
		/// </summary>
		public decimal AdultPrice
		{
			set{ _adultPrice=value;}
			get{return _adultPrice;}
		}

		private decimal _earlyBookingPrice;
		/// <summary>
		/// 早订价
		/// </summary>
		public decimal EarlyBookingPrice
		{
			set{ _earlyBookingPrice=value;}
			get{return _earlyBookingPrice;}
		}

		private int _surplusNum;
		/// <summary>
		/// 剩余数
		/// </summary>
		public int SurplusNum
		{
			set{ _surplusNum=value;}
			get{return _surplusNum;}
		}

		private int _bookingPersonNum;
		/// <summary>
		/// 预订人数
		/// </summary>
		public int BookingPersonNum
		{
			set{ _bookingPersonNum=value;}
			get{return _bookingPersonNum;}
		}

		/// <summary>
		/// StartTime and EndTime are not nullable, so each reads DateTime.MinValue until assigned.
		/// </summary>
		private DateTime _startTime;
		/// <summary>
		/// 开始时间
		/// </summary>
		public DateTime StartTime
		{
			set{ _startTime=value;}
			get{return _startTime;}
		}

		private DateTime _endTime;
		/// <summary>
		/// 结束时间
		/// </summary>
		public DateTime EndTime
		{
			set{ _endTime=value;}
			get{return _endTime;}
		}

		/// <summary>
		/// SEndTime is separate text and is not derived from EndTime, so updating one leaves the
		/// other unchanged.
		/// </summary>
		private string _sEndTime;
		/// <summary>
		/// 结束时间(文本)
		/// </summary>
		public string SEndTime
		{
			set{ _sEndTime=value;}
			get{return _sEndTime;}
		}

		private DateTime _departureDate;
		/// <summary>
		/// 出发日期
		/// </summary>
		public DateTime DepartureDate
		{
			set{ _departureDate=value;}
			get{return _departureDate;}
		}

		/// <summary>
		/// BasicQuota, FloatingQuota, UsedQuota and AvailableQuota are four independent integers,
		/// and no setter recalculates any of them from the others.
		/// </summary>
		private int _basicQuota;
		/// <summary>
		/// 基本配额
		/// </summary>
		public int BasicQuota
		{
			set{ _basicQuota=value;}
			get{return _basicQuota;}
		}

		private int _floatingQuota;
		/// <summary>
		/// 浮动配额
		/// </summary>
		public int FloatingQuota
		{
			set{ _floatingQuota=value;}
			get{return _floatingQuota;}
		}

		private int _usedQuota;
		/// <summary>
		/// 已用配额
		/// </summary>
		public int UsedQuota
		{
			set{ _usedQuota=value;}
			get{return _usedQuota;}
		}

		private int _availableQuota;
		/// <summary>
		/// 可用配额
		/// </summary>
		public int AvailableQuota
		{
			set{ _availableQuota=value;}
			get{return _availableQuota;}
		}

		/// <summary>
		/// TotalPrice is stored as assigned and is not computed from AdultPrice or
		/// BookingPersonNum.
		/// </summary>
		private decimal _totalPrice;
		/// <summary>
		/// 总价
		/// </summary>
		public decimal TotalPrice
		{
			set{ _totalPrice=value;}
			get{return _totalPrice;}
		}

		/// <summary>
		/// Index is a row number carried with the entry and has no effect on the other fields.
		/// </summary>
		private int _index;
		/// <summary>
		/// 行号
		/// </summary>
		public int Index
		{
			set{ _index=value;}
			get{return _index;}
		}

		private string _departureType;
		/// <summary>
		/// 出发类型
		/// </summary>
		public string DepartureType
		{
			set{ _departureType=value;}
			get{return _departureType;}
		}

		/// <summary>
		/// OutStartDate and OutEndDate are nullable, and nothing here checks that the start date
		/// comes before the end date.
		/// </summary>
		private Nullable<DateTime> _outStartDate;
		/// <summary>
		/// 出团开始日期
		/// </summary>
		public Nullable<DateTime> OutStartDate
		{
			set{ _outStartDate=value;}
			get{return _outStartDate;}
		}

		private Nullable<DateTime> _outEndDate;
		/// <summary>
		/// 出团结束日期
		/// </summary>
		public Nullable<DateTime> OutEndDate
		{
			set{ _outEndDate=value;}
			get{return _outEndDate;}
		}

		private string _weekDays;
		/// <summary>
		/// 星期
		/// </summary>
		public string WeekDays
		{
			set{ _weekDays=value;}
			get{return _weekDays;}
		}
		#endregion Model

	}
}
