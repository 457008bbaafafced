/*
 * Maps one row of dbo.Mem_Account for LINQ to SQL, holding login identifiers, points and amounts,
 * level data, audit fields and travel-card balances. Column setters compare the old and new value
 * and, only on a real change, raise PropertyChanging then PropertyChanged so a DataContext can
 * track the edit. Three associations link the account to other entities: a set of Mem_Passenger
 * rows sharing AccountId, a single Mem_Member matched on MemberId, and a Mem_LevelRule parent
 * found through LevelId. The association setters and the passenger callbacks keep both ends of
 * each link pointing at each other, and LevelId cannot be set directly once the level rule
 * reference holds a value.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_Account")]
	public partial class Mem_Account : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Primary key that the database does not generate, so it must be set before the row is
		/// inserted; the column is fixed-width Char(14).
		/// </summary>
		private string _AccountId;
		
		private long _MemberId;
		
		private int _LoginTimes;
		
		private int _ActivedType;
		
		private string _TuijianRen;
		
		/// <summary>
		/// Backed by Decimal(8,2), narrower than the (18,2) amount columns below, so the database
		/// holds at most 999999.99 here.
		/// </summary>
		private decimal _TotalAmount;
		
		private int _Points;
		
		/// <summary>
		/// Nullable fields like this one use lifted comparison in their setters: null to null
		/// counts as no change, while null to 5 or 5 to null counts as a change.
		/// </summary>
		private System.Nullable<int> _ConsumePoints;
		
		private int _TotalPoints;
		
		private System.Nullable<System.DateTime> _LevelDate;
		
		private System.Nullable<System.DateTime> _VaildDate;
		
		private System.Nullable<decimal> _SumAmount;
		
		private System.Nullable<decimal> _LevelAmount;
		
		private System.Nullable<int> _Lowerlevel;
		
		private string _LoginName;
		
		private string _LoginEmail;
		
		private string _LoginMobile;
		
		private string _LoginCardId;
		
		private string _Password;
		
		/// <summary>
		/// Key into Mem_LevelRule.Id; besides its own setter it is also written directly by the
		/// Mem_LevelRule setter.
		/// </summary>
		private int _LevelId;
		
		/// <summary>
		/// IsLocked, IsBlack and IsValid are Int columns; nothing in this class limits them to
		/// particular values.
		/// </summary>
		private int _IsLocked;
		
		private int _IsBlack;
		
		private int _IsValid;
		
		private string _Remark;
		
		private string _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private string _CreatedByIp;
		
		private string _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		private string _ModifiedByIp;
		
		private System.Nullable<decimal> _TravelCardTotalAmount;
		
		private System.Nullable<decimal> _TravelCardBalance;
		
		private System.Nullable<System.DateTime> _TravelCardBalanceExpiredDate;
		
		/// <summary>
		/// Passenger rows whose AccountId equals this account's AccountId.
		/// </summary>
		private EntitySet<Mem_Passenger> _Mem_Passenger;

		/// <summary>
		/// Single related member, matched on MemberId.
		/// </summary>
		private EntityRef<Mem_Member> _Mem_Member;

		/// <summary>
		/// Parent level rule, found through LevelId.
		/// </summary>
		private EntityRef<Mem_LevelRule> _Mem_LevelRule;

		public Mem_Account()
		{
			// The callbacks run when a passenger is added to or removed from the set and keep the
			// passenger's Mem_Account reference in step.
			this._Mem_Passenger = new EntitySet<Mem_Passenger>(new Action<Mem_Passenger>(this.attach_Mem_Passenger), new Action<Mem_Passenger>(this.detach_Mem_Passenger));
			// default leaves each reference empty and neither loaded nor assigned, the state that
			// the LevelId setter and the association setters test through
			// HasLoadedOrAssignedValue.
			this._Mem_Member = default(EntityRef<Mem_Member>);
			this._Mem_LevelRule = default(EntityRef<Mem_LevelRule>);
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
	
		/// <summary>
		/// IsPrimaryKey without IsDbGenerated: the caller supplies the key, and LINQ to SQL uses it
		/// to identify the row on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", Name="AccountId", DbType="Char(14) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				// Assigning the current value does nothing, so the row is not marked as modified.
				if ((this._AccountId != value))
				{
					this.SendPropertyChanging("AccountId");
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberId", Name="MemberId", DbType="BigInt NOT NULL")]
		public long MemberId
		{
			get
			{
				return this._MemberId;
			}
			set
			{
				if ((this._MemberId != value))
				{
					this.SendPropertyChanging("MemberId");
					this._MemberId = value;
					this.SendPropertyChanged("MemberId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginTimes", Name="LoginTimes", DbType="Int NOT NULL")]
		public int LoginTimes
		{
			get
			{
				return this._LoginTimes;
			}
			set
			{
				if ((this._LoginTimes != value))
				{
					this.SendPropertyChanging("LoginTimes");
					this._LoginTimes = value;
					this.SendPropertyChanged("LoginTimes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivedType", Name="ActivedType", DbType="Int NOT NULL")]
		public int ActivedType
		{
			get
			{
				return this._ActivedType;
			}
			set
			{
				if ((this._ActivedType != value))
				{
					this.SendPropertyChanging("ActivedType");
					this._ActivedType = value;
					this.SendPropertyChanged("ActivedType");
				}
			}
		}
		
		/// <summary>
		/// Nullable fixed-width Char(10) column; the name is used as it stands.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuijianRen", Name="TuijianRen", DbType="Char(10)")]
		public string TuijianRen
		{
			get
			{
				return this._TuijianRen;
			}
			set
			{
				if ((this._TuijianRen != value))
				{
					this.SendPropertyChanging("TuijianRen");
					this._TuijianRen = value;
					this.SendPropertyChanged("TuijianRen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", Name="TotalAmount", DbType="Decimal(8,2) NOT NULL")]
		public decimal TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				if ((this._TotalAmount != value))
				{
					this.SendPropertyChanging("TotalAmount");
					this._TotalAmount = value;
					this.SendPropertyChanged("TotalAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Points", Name="Points", DbType="Int NOT NULL")]
		public int Points
		{
			get
			{
				return this._Points;
			}
			set
			{
				if ((this._Points != value))
				{
					this.SendPropertyChanging("Points");
					this._Points = value;
					this.SendPropertyChanged("Points");
				}
			}
		}
		
		/// <summary>
		/// Nullable column: a new instance holds null here, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumePoints", Name="ConsumePoints", DbType="Int")]
		public System.Nullable<int> ConsumePoints
		{
			get
			{
				return this._ConsumePoints;
			}
			set
			{
				if ((this._ConsumePoints != value))
				{
					this.SendPropertyChanging("ConsumePoints");
					this._ConsumePoints = value;
					this.SendPropertyChanged("ConsumePoints");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPoints", Name="TotalPoints", DbType="Int NOT NULL")]
		public int TotalPoints
		{
			get
			{
				return this._TotalPoints;
			}
			set
			{
				if ((this._TotalPoints != value))
				{
					this.SendPropertyChanging("TotalPoints");
					this._TotalPoints = value;
					this.SendPropertyChanged("TotalPoints");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelDate", Name="LevelDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LevelDate
		{
			get
			{
				return this._LevelDate;
			}
			set
			{
				if ((this._LevelDate != value))
				{
					this.SendPropertyChanging("LevelDate");
					this._LevelDate = value;
					this.SendPropertyChanged("LevelDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VaildDate", Name="VaildDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VaildDate
		{
			get
			{
				return this._VaildDate;
			}
			set
			{
				if ((this._VaildDate != value))
				{
					this.SendPropertyChanging("VaildDate");
					this._VaildDate = value;
					this.SendPropertyChanged("VaildDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumAmount", Name="SumAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SumAmount
		{
			get
			{
				return this._SumAmount;
			}
			set
			{
				if ((this._SumAmount != value))
				{
					this.SendPropertyChanging("SumAmount");
					this._SumAmount = value;
					this.SendPropertyChanged("SumAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelAmount", Name="LevelAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> LevelAmount
		{
			get
			{
				return this._LevelAmount;
			}
			set
			{
				if ((this._LevelAmount != value))
				{
					this.SendPropertyChanging("LevelAmount");
					this._LevelAmount = value;
					this.SendPropertyChanged("LevelAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lowerlevel", Name="Lowerlevel", DbType="Int")]
		public System.Nullable<int> Lowerlevel
		{
			get
			{
				return this._Lowerlevel;
			}
			set
			{
				if ((this._Lowerlevel != value))
				{
					this.SendPropertyChanging("Lowerlevel");
					this._Lowerlevel = value;
					this.SendPropertyChanged("Lowerlevel");
				}
			}
		}
		
		/// <summary>
		/// LoginName, LoginEmail and LoginMobile are NOT NULL columns with CanBeNull=false, so each
		/// needs a non-null string before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginName", Name="LoginName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LoginName
		{
			get
			{
				return this._LoginName;
			}
			set
			{
				if ((this._LoginName != value))
				{
					this.SendPropertyChanging("LoginName");
					this._LoginName = value;
					this.SendPropertyChanged("LoginName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginEmail", Name="LoginEmail", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LoginEmail
		{
			get
			{
				return this._LoginEmail;
			}
			set
			{
				if ((this._LoginEmail != value))
				{
					this.SendPropertyChanging("LoginEmail");
					this._LoginEmail = value;
					this.SendPropertyChanged("LoginEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginMobile", Name="LoginMobile", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LoginMobile
		{
			get
			{
				return this._LoginMobile;
			}
			set
			{
				if ((this._LoginMobile != value))
				{
					this.SendPropertyChanging("LoginMobile");
					this._LoginMobile = value;
					this.SendPropertyChanged("LoginMobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginCardId", Name="LoginCardId", DbType="VarChar(50)")]
		public string LoginCardId
		{
			get
			{
				return this._LoginCardId;
			}
			set
			{
				if ((this._LoginCardId != value))
				{
					this.SendPropertyChanging("LoginCardId");
					this._LoginCardId = value;
					this.SendPropertyChanged("LoginCardId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", Name="Password", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging("Password");
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		/// <summary>
		/// Writing this key while a level rule entity is loaded or assigned would let the key and
		/// the reference disagree, so the setter refuses that case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelId", Name="LevelId", DbType="Int NOT NULL")]
		public int LevelId
		{
			get
			{
				return this._LevelId;
			}
			set
			{
				if ((this._LevelId != value))
				{
					// Once the Mem_LevelRule reference holds a value, change the level through
					// that property instead; it writes _LevelId itself and never reaches this
					// check.
					if (this._Mem_LevelRule.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("LevelId");
					this._LevelId = value;
					this.SendPropertyChanged("LevelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", Name="IsLocked", DbType="Int NOT NULL")]
		public int IsLocked
		{
			get
			{
				return this._IsLocked;
			}
			set
			{
				if ((this._IsLocked != value))
				{
					this.SendPropertyChanging("IsLocked");
					this._IsLocked = value;
					this.SendPropertyChanged("IsLocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlack", Name="IsBlack", DbType="Int NOT NULL")]
		public int IsBlack
		{
			get
			{
				return this._IsBlack;
			}
			set
			{
				if ((this._IsBlack != value))
				{
					this.SendPropertyChanging("IsBlack");
					this._IsBlack = value;
					this.SendPropertyChanged("IsBlack");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", Name="IsValid", DbType="Int NOT NULL")]
		public int IsValid
		{
			get
			{
				return this._IsValid;
			}
			set
			{
				if ((this._IsValid != value))
				{
					this.SendPropertyChanging("IsValid");
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison,
		/// so a concurrent edit of Remark alone does not raise a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", Name="Remark", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging("Remark");
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", Name="CreatedBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging("CreatedBy");
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable, so an unset instance carries DateTime.MinValue, which lies outside the
		/// range of the SQL Server datetime type; it needs a real value before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", Name="CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging("CreatedDate");
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedByIp", Name="CreatedByIp", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreatedByIp
		{
			get
			{
				return this._CreatedByIp;
			}
			set
			{
				if ((this._CreatedByIp != value))
				{
					this.SendPropertyChanging("CreatedByIp");
					this._CreatedByIp = value;
					this.SendPropertyChanged("CreatedByIp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", Name="ModifiedBy", DbType="VarChar(50)")]
		public string ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging("ModifiedBy");
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// ModifiedBy, ModifiedDate and ModifiedByIp are nullable, unlike the Created audit
		/// columns, so a row can be stored before any modification is recorded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", Name="ModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedByIp", Name="ModifiedByIp", DbType="VarChar(50)")]
		public string ModifiedByIp
		{
			get
			{
				return this._ModifiedByIp;
			}
			set
			{
				if ((this._ModifiedByIp != value))
				{
					this.SendPropertyChanging("ModifiedByIp");
					this._ModifiedByIp = value;
					this.SendPropertyChanged("ModifiedByIp");
				}
			}
		}
		
		/// <summary>
		/// The travel-card columns are all nullable, so a new instance holds null in each of them
		/// rather than zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelCardTotalAmount", Name="TravelCardTotalAmount", DbType="decimal(18, 2)")]
		public System.Nullable<decimal> TravelCardTotalAmount
		{
			get
			{
				return this._TravelCardTotalAmount;
			}
			set
			{
				if ((this._TravelCardTotalAmount != value))
				{
					this.SendPropertyChanging("TravelCardTotalAmount");
					this._TravelCardTotalAmount = value;
					this.SendPropertyChanged("TravelCardTotalAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelCardBalance", Name="TravelCardBalance", DbType="decimal(18, 2)")]
		public System.Nullable<decimal> TravelCardBalance
		{
			get
			{
				return this._TravelCardBalance;
			}
			set
			{
				if ((this._TravelCardBalance != value))
				{
					this.SendPropertyChanging("TravelCardBalance");
					this._TravelCardBalance = value;
					this.SendPropertyChanged("TravelCardBalance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelCardBalanceExpiredDate", Name="TravelCardBalanceExpiredDate", DbType="datetime")]
		public System.Nullable<System.DateTime> TravelCardBalanceExpiredDate
		{
			get
			{
				return this._TravelCardBalanceExpiredDate;
			}
			set
			{
				if ((this._TravelCardBalanceExpiredDate != value))
				{
					this.SendPropertyChanging("TravelCardBalanceExpiredDate");
					this._TravelCardBalanceExpiredDate = value;
					this.SendPropertyChanged("TravelCardBalanceExpiredDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Mem_Account_Mem_Passenger", Storage="_Mem_Passenger", ThisKey="AccountId", OtherKey="AccountId")]
		public EntitySet<Mem_Passenger> Mem_Passenger
		{
			get
			{
				return this._Mem_Passenger;
			}
			set
			{
				// Assign replaces the contents but keeps the same EntitySet, so the attach and
				// detach callbacks stay wired.
				this._Mem_Passenger.Assign(value);
			}
		}
		
		/// <summary>
		/// IsUnique marks a one-to-one link, and this side is not the foreign-key side, so the
		/// setter below changes only the references and leaves MemberId untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Mem_Account_Mem_Member", Storage="_Mem_Member", ThisKey="MemberId", OtherKey="MemberId", IsUnique=true)]
		public Mem_Member Mem_Member
		{
			get
			{
				return this._Mem_Member.Entity;
			}
			set
			{
				Mem_Member previousValue = this._Mem_Member.Entity;
				// The second test lets an assignment run even when it equals the current value,
				// for example null on a reference that was never loaded, so the reference becomes
				// marked as assigned.
				if (((previousValue != value) 
							|| (this._Mem_Member.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Mem_Member");
					if ((previousValue != null))
					{
						// This side is cleared before the old member is told, so during that call
						// this account no longer points at it.
						this._Mem_Member.Entity = null;
						previousValue.Mem_Account = null;
					}
					this._Mem_Member.Entity = value;
					if ((value != null))
					{
						// Pointing the new member back at this account keeps both ends of the
						// one-to-one link in agreement.
						value.Mem_Account = this;
					}
					this.SendPropertyChanged("Mem_Member");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey: this account holds the key, LevelId, so the setter below copies the rule's
		/// Id into it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Mem_LevelRule_Mem_Account", Storage="_Mem_LevelRule", ThisKey="LevelId", OtherKey="Id", IsForeignKey=true)]
		public Mem_LevelRule Mem_LevelRule
		{
			get
			{
				return this._Mem_LevelRule.Entity;
			}
			set
			{
				Mem_LevelRule previousValue = this._Mem_LevelRule.Entity;
				if (((previousValue != value) 
							|| (this._Mem_LevelRule.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Mem_LevelRule");
					if ((previousValue != null))
					{
						this._Mem_LevelRule.Entity = null;
						// Removing this account from the old rule's Mem_Account collection keeps
						// the parent's child list in step with the reference.
						previousValue.Mem_Account.Remove(this);
					}
					this._Mem_LevelRule.Entity = value;
					if ((value != null))
					{
						// The new rule's collection gains this account, then the key is copied:
						// assigning a rule whose Id is 3 leaves LevelId at 3.
						value.Mem_Account.Add(this);
						this._LevelId = value.Id;
					}
					else
					{
						// Clearing the reference sets the key to 0, since LevelId is an int mapped
						// to a NOT NULL column; because _LevelId is written directly, the change
						// is reported only under Mem_LevelRule, not LevelId.
						this._LevelId = default(int);
					}
					this.SendPropertyChanged("Mem_LevelRule");
				}
			}
		}
		
		protected virtual void SendPropertyChanging(String propertyName)
		{
			// With no subscribers the event field is null and nothing happens.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Mem_Passenger(Mem_Passenger entity)
		{
			// Raised before the passenger is changed, so a listener sees the state from before the
			// attach.
			this.SendPropertyChanging("Mem_Passenger");
			// Called by the EntitySet when a passenger is added; pointing the passenger at this
			// account makes its side of the link match the collection.
			entity.Mem_Account = this;
		}
		
		private void detach_Mem_Passenger(Mem_Passenger entity)
		{
			this.SendPropertyChanging("Mem_Passenger");
			// Clears the passenger's back reference when it leaves the set.
			entity.Mem_Account = null;
		}
	}
}
