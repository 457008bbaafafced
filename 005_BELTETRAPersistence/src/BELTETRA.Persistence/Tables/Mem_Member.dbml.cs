/*
 * Maps rows of dbo.Mem_Member onto Mem_Member objects for LINQ to SQL, with one property per
 * column plus a reference to a single Mem_Account that shares the same MemberId. Column setters
 * ignore equal values. Otherwise they raise PropertyChanging, write the field and raise
 * PropertyChanged, which feeds a DataContext's change tracking. MemberId is both the
 * database-generated identity and the foreign key of the account reference, so the two are kept in
 * step. Once an account is loaded or assigned, MemberId can no longer be set directly, and
 * assigning an account copies its MemberId into this row and points the account back here.
 */
#pragma warning disable 1591
namespace BELTETRA.Persistence
{
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
  using System.Data;
  using System.Linq.Expressions;
  using System.ComponentModel;
  using System;

	/// <summary>
	/// As in the area mapping, the Storage fields are filled directly when rows are loaded, so
	/// materializing a member raises no change events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_Member")]
	public class Mem_Member : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _MemberID;
		
		private string _CnName;
		
		private string _EnName;
		
		private string _Tel;
		
		private string _Mobile;
		
		private string _Email;
		
		private string _Province;
		
		private string _City;
		
		private string _Area;
		
		private string _Address;
		
		private string _PostCode;
		
		private System.Nullable<int> _CertifyType;
		
		private string _CertifyNo;
		
		private System.Nullable<int> _XueLi;
		
		/// <summary>
		/// _Source, _Type and the two flag fields are value types mapped to NOT NULL columns, so an
		/// object whose properties are never set writes 0 or false for them rather than NULL.
		/// </summary>
		private int _Source;
		
		/// <summary>
		/// A nullable char matches the Char(1) column, and null maps to a database NULL.
		/// </summary>
		private System.Nullable<char> _Sex;
		
		private System.Nullable<System.DateTime> _Birthday;
		
		private int _Type;
		
		private bool _IsReceviedMobile;
		
		private bool _IsReceviedEmail;
		
		private string _Remark;
		
		private string _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private string _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		private string _ImgUrl;
		
		private string _ImgName;
		
		/// <summary>
		/// Holds the single related account. Its HasLoadedOrAssignedValue flag decides whether
		/// MemberId may still be changed directly.
		/// </summary>
		private EntityRef<Mem_Account> _Mem_Account;
		
		public Mem_Member()
		{
			// default gives an empty reference with nothing loaded or assigned, so MemberId stays
			// settable until an account is attached.
			this._Mem_Account = default(EntityRef<Mem_Account>);
		}
		
		/// <summary>
		/// IsDbGenerated together with IDENTITY means the database assigns this value on insert,
		/// and LINQ to SQL writes the generated key back into the field once the insert has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MemberId", Storage="_MemberID", CanBeNull=false, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long MemberId
		{
			get
			{
				return this._MemberID;
			}
			set
			{
				if ((this._MemberID != value))
				{
					// Once the account reference is loaded or assigned, MemberId must come from
					// that account. A direct change therefore throws
					// ForeignKeyReferenceAlreadyHasValueException instead of letting the key and
					// the reference disagree. Assigning an equal value returns earlier and never
					// throws.
					if (this._Mem_Account.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("MemberId");
					this._MemberID = value;
					this.SendPropertyChanged("MemberId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CnName", Storage="_CnName", CanBeNull=true, DbType="VarChar(50)")]
		public string CnName
		{
			get
			{
				return this._CnName;
			}
			set
			{
				if ((this._CnName != value))
				{
					this.SendPropertyChanging("CnName");
					this._CnName = value;
					this.SendPropertyChanged("CnName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EnName", Storage="_EnName", CanBeNull=true, DbType="VarChar(50)")]
		public string EnName
		{
			get
			{
				return this._EnName;
			}
			set
			{
				if ((this._EnName != value))
				{
					this.SendPropertyChanging("EnName");
					this._EnName = value;
					this.SendPropertyChanged("EnName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tel", Storage="_Tel", CanBeNull=true, DbType="VarChar(50)")]
		public string Tel
		{
			get
			{
				return this._Tel;
			}
			set
			{
				if ((this._Tel != value))
				{
					this.SendPropertyChanging("Tel");
					this._Tel = value;
					this.SendPropertyChanged("Tel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Mobile", Storage="_Mobile", CanBeNull=true, DbType="VarChar(50)")]
		public string Mobile
		{
			get
			{
				return this._Mobile;
			}
			set
			{
				if ((this._Mobile != value))
				{
					this.SendPropertyChanging("Mobile");
					this._Mobile = value;
					this.SendPropertyChanged("Mobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email", Storage="_Email", CanBeNull=true, DbType="VarChar(50)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging("Email");
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Province", Storage="_Province", CanBeNull=true, DbType="VarChar(50)")]
		public string Province
		{
			get
			{
				return this._Province;
			}
			set
			{
				if ((this._Province != value))
				{
					this.SendPropertyChanging("Province");
					this._Province = value;
					this.SendPropertyChanged("Province");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="City", Storage="_City", CanBeNull=true, DbType="VarChar(50)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging("City");
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Area", Storage="_Area", CanBeNull=true, DbType="VarChar(50)")]
		public string Area
		{
			get
			{
				return this._Area;
			}
			set
			{
				if ((this._Area != value))
				{
					this.SendPropertyChanging("Area");
					this._Area = value;
					this.SendPropertyChanged("Area");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Address", Storage="_Address", CanBeNull=true, DbType="VarChar(100)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging("Address");
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PostCode", Storage="_PostCode", CanBeNull=true, DbType="VarChar(20)")]
		public string PostCode
		{
			get
			{
				return this._PostCode;
			}
			set
			{
				if ((this._PostCode != value))
				{
					this.SendPropertyChanging("PostCode");
					this._PostCode = value;
					this.SendPropertyChanged("PostCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CertifyType", Storage="_CertifyType", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> CertifyType
		{
			get
			{
				return this._CertifyType;
			}
			set
			{
				if ((this._CertifyType != value))
				{
					this.SendPropertyChanging("CertifyType");
					this._CertifyType = value;
					this.SendPropertyChanged("CertifyType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CertifyNo", Storage="_CertifyNo", CanBeNull=true, DbType="VarChar(50)")]
		public string CertifyNo
		{
			get
			{
				return this._CertifyNo;
			}
			set
			{
				if ((this._CertifyNo != value))
				{
					this.SendPropertyChanging("CertifyNo");
					this._CertifyNo = value;
					this.SendPropertyChanged("CertifyNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="XueLi", Storage="_XueLi", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> XueLi
		{
			get
			{
				return this._XueLi;
			}
			set
			{
				if ((this._XueLi != value))
				{
					this.SendPropertyChanging("XueLi");
					this._XueLi = value;
					this.SendPropertyChanged("XueLi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Source", Storage="_Source", CanBeNull=false, DbType="Int NOT NULL")]
		public int Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this.SendPropertyChanging("Source");
					this._Source = value;
					this.SendPropertyChanged("Source");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sex", Storage="_Sex", CanBeNull=true, DbType="Char(1)")]
		public System.Nullable<char> Sex
		{
			get
			{
				return this._Sex;
			}
			set
			{
				if ((this._Sex != value))
				{
					this.SendPropertyChanging("Sex");
					this._Sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Birthday", Storage="_Birthday", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> Birthday
		{
			get
			{
				return this._Birthday;
			}
			set
			{
				if ((this._Birthday != value))
				{
					this.SendPropertyChanging("Birthday");
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Type", Storage="_Type", CanBeNull=false, DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging("Type");
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsReceviedMobile", Storage="_IsReceviedMobile", CanBeNull=false, DbType="Bit NOT NULL")]
		public bool IsReceviedMobile
		{
			get
			{
				return this._IsReceviedMobile;
			}
			set
			{
				if ((this._IsReceviedMobile != value))
				{
					this.SendPropertyChanging("IsReceviedMobile");
					this._IsReceviedMobile = value;
					this.SendPropertyChanged("IsReceviedMobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsReceviedEmail", Storage="_IsReceviedEmail", CanBeNull=false, DbType="Bit NOT NULL")]
		public bool IsReceviedEmail
		{
			get
			{
				return this._IsReceviedEmail;
			}
			set
			{
				if ((this._IsReceviedEmail != value))
				{
					this.SendPropertyChanging("IsReceviedEmail");
					this._IsReceviedEmail = value;
					this.SendPropertyChanged("IsReceviedEmail");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the concurrency comparison made on
		/// update or delete, so a concurrent edit to it alone goes unnoticed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Remark", Storage="_Remark", CanBeNull=true, DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// CreatedBy is VarChar text here, while the area mapping stores a column of the same name
		/// as a Guid, so the two tables record creators in different forms.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="_CreatedBy", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="_CreatedDate", CanBeNull=false, DbType="DateTime NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="_ModifiedBy", CanBeNull=true, DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="_ModifiedDate", CanBeNull=true, DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImgUrl", Storage="_ImgUrl", CanBeNull=true, DbType="VarChar(100)")]
		public string ImgUrl
		{
			get
			{
				return this._ImgUrl;
			}
			set
			{
				if ((this._ImgUrl != value))
				{
					this.SendPropertyChanging("ImgUrl");
					this._ImgUrl = value;
					this.SendPropertyChanged("ImgUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImgName", Storage="_ImgName", CanBeNull=true, DbType="VarChar(50)")]
		public string ImgName
		{
			get
			{
				return this._ImgName;
			}
			set
			{
				if ((this._ImgName != value))
				{
					this.SendPropertyChanging("ImgName");
					this._ImgName = value;
					this.SendPropertyChanged("ImgName");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey, with ThisKey and OtherKey both MemberId, marks this row as the dependent
		/// side. Its MemberId holds the key of one Mem_Account, whose Mem_Member property is set
		/// back to this object below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Mem_Account_Mem_Member", Storage="_Mem_Account", ThisKey="MemberId", OtherKey="MemberId", IsForeignKey=true)]
		public Mem_Account Mem_Account
		{
			get
			{
				return this._Mem_Account.Entity;
			}
			set
			{
				// Captures the current account before anything changes, so it can be detached
				// afterwards.
				Mem_Account previousValue = this._Mem_Account.Entity;
				// The block runs when the account differs, or when nothing has been loaded or
				// assigned yet. In the second case, even assigning null to a fresh member marks
				// the reference as assigned and resets MemberId to 0.
				if (((previousValue != value) 
							|| (this._Mem_Account.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Mem_Account");
					// This side is cleared first, so this member no longer points at the old
					// account by the time the old account's Mem_Member setter is called.
					if ((previousValue != null))
					{
						this._Mem_Account.Entity = null;
						previousValue.Mem_Member = null;
					}
					this._Mem_Account.Entity = value;
					if ((value != null))
					{
						// Setting the back-reference leaves both ends of the link pointing at each
						// other.
						value.Mem_Member = this;
						// This writes the field, not the MemberId property, because the reference
						// now has an assigned value and the property setter would throw. For an
						// account whose MemberId is 42, this member's key becomes 42. No MemberId
						// change events are raised, only the Mem_Account ones.
						this._MemberID = value.MemberId;
					}
					else
					{
						// With no account, the key falls back to 0, the default for long.
						this._MemberID = default(long);
					}
					this.SendPropertyChanged("Mem_Account");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when a handler is attached. It is virtual so a subclass can
		/// change how notifications are sent.
		/// </summary>
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Same null check as above, raised after the field has been written.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
