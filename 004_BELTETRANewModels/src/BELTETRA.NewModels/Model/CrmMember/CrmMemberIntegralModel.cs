/*
 * Serializable data holder for a member's points record, with no logic of its own. Every value
 * sits in a private backing field and is read or written through a property that does no checking
 * or calculation. Nothing keeps the three totals consistent with each other, so callers must set
 * them together. The nullable date and points pairs stay null until assigned, while the
 * non-nullable fields start at zero, null or DateTime.MinValue.
 */
using System;
namespace BELTETRA.NewModels.Model.CrmMember
{
	/// <summary>
	/// <para>Description:CrmMemberIntegralModel 数据实体。</para>
	/// <para>Module:BELTETRA.NewModel</para>
	/// <para>Version: 1.0 </para>
	/// <para>Create Date: 2016/11/30 15:54:43 星期三</para>
	/// </summary>
	[Serializable]
    public class CrmMemberIntegralModel
    {
		private long _id;
		private string _memintegralcode;
		private string _memcode;
		private int _totalintegral;
		private int _totalexpenseintegral;
		private int _residueintegral;
		/// <summary>
		/// Nullable, so "no value yet" stays distinct from a zero amount or a real date; the same
		/// holds for the next three fields.
		/// </summary>
		private DateTime? _recentconsumptiondate;
		private int? _recentconsumptionintegral;
		private DateTime? _recentlyearneddate;
		private int? _recentlyearnedintegral;
        /// <summary>
        /// IsValid is an int rather than a bool, so any integer is accepted and this class gives no
        /// meaning to its values.
        /// </summary>
        private int _IsValid;
        /// <summary>
        /// Only the end of the validity window can be null; the start reads DateTime.MinValue until
        /// it is set.
        /// </summary>
        private DateTime _ValidStartDate;
        private DateTime? _ValidEndDate;
        private int _Integraltype;
        private int _IntegralCount;
        private string _ProductCode;
        private DateTime _CreateDate;
        private string _Integralrule;

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        public string Integralrule
        {
            get { return _Integralrule; }
            set { _Integralrule = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public int IntegralCount
        {
            get { return _IntegralCount; }
            set { _IntegralCount = value; }
        }
        public int Integraltype
        {
            get { return _Integraltype; }
            set { _Integraltype = value; }
        }
        public DateTime? ValidEndDate
        {
            get { return _ValidEndDate; }
            set { _ValidEndDate= value; }
        }
        public DateTime ValidStartDate
        {
            get { return _ValidStartDate; }
            set { _ValidStartDate= value; }
        }

        public int IsValid
        {
            get { return _IsValid; }
            set { _IsValid = value; }
        }
		/// <summary>
		/// Assigns nothing, so strings read null and numbers read zero until a caller or mapper
		/// fills them.
		/// </summary>
		public CrmMemberIntegralModel()
		{}
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string MemIntegralCode
		{
			set{ _memintegralcode=value;}
			get{return _memintegralcode;}
		}
		public string MemCode
		{
			set{ _memcode=value;}
			get{return _memcode;}
		}
		/// <summary>
		/// 总积分
		/// </summary>
		public int TotalIntegral
		{
			set{ _totalintegral=value;}
			get{return _totalintegral;}
		}
		/// <summary>
		/// 消费总积分
		/// </summary>
		public int TotalExpenseIntegral
		{
			set{ _totalexpenseintegral=value;}
			get{return _totalexpenseintegral;}
		}
		/// <summary>
		/// 剩余积分
		/// </summary>
		public int ResidueIntegral
		{
			// Stored as given and not computed from the other totals; for example, setting
			// TotalIntegral to 500 and TotalExpenseIntegral to 200 leaves this at 0, not 300,
			// until it is assigned.
			set{ _residueintegral=value;}
			get{return _residueintegral;}
		}
		/// <summary>
		/// 最近消费时间
		/// </summary>
		public DateTime? RecentConsumptionDate
		{
			set{ _recentconsumptiondate=value;}
			get{return _recentconsumptiondate;}
		}
		/// <summary>
		/// 最近消费积分
		/// </summary>
		public int? RecentConsumptionIntegral
		{
			set{ _recentconsumptionintegral=value;}
			get{return _recentconsumptionintegral;}
		}
		/// <summary>
		/// 最近获得时间
		/// </summary>
		public DateTime? RecentlyEarnedDate
		{
			set{ _recentlyearneddate=value;}
			get{return _recentlyearneddate;}
		}
		/// <summary>
		/// 最近获得的积分
		/// </summary>
		public int? RecentlyEarnedIntegral
		{
			set{ _recentlyearnedintegral=value;}
			get{return _recentlyearnedintegral;}
		}
    }
}
