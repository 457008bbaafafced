/*
 * Maps a row of dbo.Tkt_Price for LINQ to SQL: a dated set of nullable prices (market, audit,
 * child, other, cost) with audit columns, attached to a ticket quota by QuotaCode. Each scalar
 * setter compares the new value with the stored one and raises PropertyChanging and
 * PropertyChanged only on a difference, which is how a tracking DataContext learns of edits. The
 * Tkt_Quota association keeps the row in the quota's Tkt_Price collection and keeps quotaCode
 * equal to the quota's QuotaCode. Writing QuotaCode directly is rejected once that reference is
 * loaded or assigned.
 */
namespace BELTETRA.Persistence.Ticket {
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name = "dbo.Tkt_Price")]
	public class Tkt_Price : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// The identity key is filled by the database, so a new instance keeps the int default
		/// until an insert writes the generated value back.
		/// </summary>
		private int iD;
		private string priceCode;
		private string quotaCode;
		private DateTime? date;
		private decimal? mktPrice;
		private decimal? auditPrice;
		private decimal? childMktPrice;
		private decimal? childPrice;
		private decimal? otherMktPrice;
		private decimal? otherPrice;
		private string createdBy;
		private DateTime? createdDate;
		private string modifiedBy;
		private DateTime? modifiedDate;
		private decimal? cost;
		private string otherName;
		/// <summary>
		/// Holds the quota lazily loaded or assigned by the association below; its flag decides
		/// whether QuotaCode may still be written directly.
		/// </summary>
		private EntityRef<Tkt_Quota> tkt_Quota;

        /// <summary>
        /// Initializes a new instance of the <see cref="Tkt_Price"/> class.
        /// </summary>
		public Tkt_Price()
		{
			tkt_Quota = default(EntityRef<Tkt_Quota>);
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Wrapper for ID field.</summary>
		[Column(Name = "ID", Storage = "iD", CanBeNull = false, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true, IsPrimaryKey = true)]
		public int ID {
			get {
				return iD;
			}
			set {
				if (iD != value) {
					SendPropertyChanging("ID");
					iD = value;
					SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>Wrapper for PriceCode field.</summary>
		[Column(Name = "PriceCode", Storage = "priceCode", CanBeNull = false, DbType = "VarChar(20)")]
		public string PriceCode {
			get {
				return priceCode;
			}
			set {
				// String != compares by ordinal value. Assigning "abc" over "ABC" therefore raises
				// both events, while assigning an equal string held in another instance raises
				// nothing.
				if (priceCode != value) {
					SendPropertyChanging("PriceCode");
					priceCode = value;
					SendPropertyChanged("PriceCode");
				}
			}
		}

		/// <summary>Wrapper for QuotaCode field.</summary>
		[Column(Name = "QuotaCode", Storage = "quotaCode", CanBeNull = false, DbType = "VarChar(20)")]
		public string QuotaCode {
			get {
				return quotaCode;
			}
			set {
				if (quotaCode != value) {
					// Once Tkt_Quota holds a quota, the code can only change through that
					// property, so the key never disagrees with the referenced quota.
					if (tkt_Quota.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("QuotaCode");
					quotaCode = value;
					SendPropertyChanged("QuotaCode");
				}
			}
		}

		/// <summary>Wrapper for Date field.</summary>
		[Column(Name = "Date", Storage = "date", CanBeNull = true, DbType = "DateTime")]
		public DateTime? Date {
			get {
				return date;
			}
			set {
				// DateTime? equality compares ticks and nullness. Null to null is silent, and any
				// shift of even one tick counts as a change.
				if (date != value) {
					SendPropertyChanging("Date");
					date = value;
					SendPropertyChanged("Date");
				}
			}
		}

		/// <summary>Wrapper for MktPrice field.</summary>
		[Column(Name = "MktPrice", Storage = "mktPrice", CanBeNull = true, DbType = "Decimal(18,2)")]
		public decimal? MktPrice {
			get {
				return mktPrice;
			}
			set {
				// Decimal equality ignores scale: 10.0m == 10.00m is true. Assigning 10.00 over a
				// stored 10.0 therefore raises no event and keeps the old scale. The column stores
				// two decimal places.
				if (mktPrice != value) {
					SendPropertyChanging("MktPrice");
					mktPrice = value;
					SendPropertyChanged("MktPrice");
				}
			}
		}

		/// <summary>Wrapper for AuditPrice field.</summary>
		[Column(Name = "AuditPrice", Storage = "auditPrice", CanBeNull = true, DbType = "Decimal(18,2)")]
		public decimal? AuditPrice {
			get {
				return auditPrice;
			}
			set {
				if (auditPrice != value) {
					SendPropertyChanging("AuditPrice");
					auditPrice = value;
					SendPropertyChanged("AuditPrice");
				}
			}
		}

		/// <summary>Wrapper for ChildMktPrice field.</summary>
		[Column(Name = "ChildMktPrice", Storage = "childMktPrice", CanBeNull = true, DbType = "Decimal(18,2)")]
		public decimal? ChildMktPrice {
			get {
				return childMktPrice;
			}
			set {
				if (childMktPrice != value) {
					SendPropertyChanging("ChildMktPrice");
					childMktPrice = value;
					SendPropertyChanged("ChildMktPrice");
				}
			}
		}

		/// <summary>Wrapper for ChildPrice field.</summary>
		[Column(Name = "ChildPrice", Storage = "childPrice", CanBeNull = true, DbType = "Decimal(18,2)")]
		public decimal? ChildPrice {
			get {
				return childPrice;
			}
			set {
				// Like the other price columns, this is nullable. Null and zero are different
				// values here, so replacing null with 0 raises both events.
				if (childPrice != value) {
					SendPropertyChanging("ChildPrice");
					childPrice = value;
					SendPropertyChanged("ChildPrice");
				}
			}
		}

		/// <summary>Wrapper for OtherMktPrice field.</summary>
		[Column(Name = "OtherMktPrice", Storage = "otherMktPrice", CanBeNull = true, DbType = "Decimal(18,2)")]
		public decimal? OtherMktPrice {
			get {
				return otherMktPrice;
			}
			set {
				if (otherMktPrice != value) {
					SendPropertyChanging("OtherMktPrice");
					otherMktPrice = value;
					SendPropertyChanged("OtherMktPrice");
				}
			}
		}

		/// <summary>Wrapper for OtherPrice field.</summary>
		[Column(Name = "OtherPrice", Storage = "otherPrice", CanBeNull = true, DbType = "Decimal(18,2)")]
		public decimal? OtherPrice {
			get {
				return otherPrice;
			}
			set {
				if (otherPrice != value) {
					SendPropertyChanging("OtherPrice");
					otherPrice = value;
					SendPropertyChanged("OtherPrice");
				}
			}
		}

		/// <summary>Wrapper for CreatedBy field.</summary>
		[Column(Name = "CreatedBy", Storage = "createdBy", CanBeNull = true, DbType = "VarChar(20)")]
		public string CreatedBy {
			get {
				return createdBy;
			}
			set {
				// The creator and modifier columns are plain strings with no link to any entity.
				// They are set only by whoever assigns them.
				if (createdBy != value) {
					SendPropertyChanging("CreatedBy");
					createdBy = value;
					SendPropertyChanged("CreatedBy");
				}
			}
		}

		/// <summary>Wrapper for CreatedDate field.</summary>
		[Column(Name = "CreatedDate", Storage = "createdDate", CanBeNull = true, DbType = "DateTime")]
		public DateTime? CreatedDate {
			get {
				return createdDate;
			}
			set {
				if (createdDate != value) {
					SendPropertyChanging("CreatedDate");
					createdDate = value;
					SendPropertyChanged("CreatedDate");
				}
			}
		}

		/// <summary>Wrapper for ModifiedBy field.</summary>
		[Column(Name = "ModifiedBy", Storage = "modifiedBy", CanBeNull = true, DbType = "VarChar(20)")]
		public string ModifiedBy {
			get {
				return modifiedBy;
			}
			set {
				if (modifiedBy != value) {
					SendPropertyChanging("ModifiedBy");
					modifiedBy = value;
					SendPropertyChanged("ModifiedBy");
				}
			}
		}

		/// <summary>Wrapper for ModifiedDate field.</summary>
		[Column(Name = "ModifiedDate", Storage = "modifiedDate", CanBeNull = true, DbType = "DateTime")]
		public DateTime? ModifiedDate {
			get {
				return modifiedDate;
			}
			set {
				if (modifiedDate != value) {
					SendPropertyChanging("ModifiedDate");
					modifiedDate = value;
					SendPropertyChanged("ModifiedDate");
				}
			}
		}

		/// <summary>Wrapper for Cost field.</summary>
		[Column(Name = "Cost", Storage = "cost", CanBeNull = true, DbType = "Decimal(18,2)")]
		public decimal? Cost {
			get {
				return cost;
			}
			set {
				// Cost follows the same lifted comparison as the prices: null to 5.00 raises
				// events, while 5.0 to 5.00 does not.
				if (cost != value) {
					SendPropertyChanging("Cost");
					cost = value;
					SendPropertyChanged("Cost");
				}
			}
		}

		/// <summary>Wrapper for OtherName field.</summary>
		[Column(Name = "OtherName", Storage = "otherName", CanBeNull = true, DbType = "VarChar(50)")]
		public string OtherName {
			get {
				return otherName;
			}
			set {
				if (otherName != value) {
					SendPropertyChanging("OtherName");
					otherName = value;
					SendPropertyChanged("OtherName");
				}
			}
		}

		/// <summary>Wrapper for Tkt_Quota field.</summary>
		[Association(Name = "Tkt_Quota_Tkt_Price", Storage = "tkt_Quota", ThisKey = "QuotaCode", OtherKey = "QuotaCode", IsForeignKey = true)]
		public Tkt_Quota Tkt_Quota {
			get {
				return tkt_Quota.Entity;
			}
			set {
				Tkt_Quota previousValue = tkt_Quota.Entity;
				// Runs when the quota changes or when the reference has never been loaded or
				// assigned. For example, the first assignment of null to a new row still clears
				// quotaCode.
				if (previousValue != value || !tkt_Quota.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Tkt_Quota");
					if (previousValue != null) {
						// The reference is emptied before the old quota's Remove, so if that call
						// re-enters this setter it finds null, already assigned, and returns.
						tkt_Quota.Entity = null;
						previousValue.Tkt_Price.Remove(this);
					}
					tkt_Quota.Entity = value;
					if (value != null) {
						value.Tkt_Price.Add(this);
						// The field is written instead of QuotaCode, since that setter would now
						// throw, and the key is taken from the quota so the two match.
						quotaCode = value.QuotaCode;
					} else {
						// Detaching the quota clears the key to null.
						quotaCode = null;
					}
					SendPropertyChanged("Tkt_Quota");
				}
			}
		}

		protected virtual void SendPropertyChanging(string propertyName)
		{
			// The handler check avoids building event arguments when nothing listens, for example
			// on rows that no DataContext is tracking.
			if (PropertyChanging != null) {
				PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
