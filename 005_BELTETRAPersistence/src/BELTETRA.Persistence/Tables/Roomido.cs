/*
 * LINQ to SQL entity classes that map three database tables onto objects whose properties carry
 * the column mappings and report every real value change through the INotifyPropertyChanging and
 * INotifyPropertyChanged events. Each setter compares the new value with the stored one and raises
 * PropertyChanging, writes the field and raises PropertyChanged only when they differ. The two
 * classes with foreign keys keep an EntityRef for each parent row. Their association setters keep
 * the parent's child collection and the raw key column in step. Once a parent reference is loaded
 * or assigned, the key column can no longer be set directly.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
namespace BELTETRA.Persistence
{
	/// <summary>
	/// Maps rows of dbo.VT_Orders_Get; each row belongs to at most one VT_Orders parent, linked by
	/// matching OrdersCode values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Orders_Get")]
	public class VT_Orders_Get : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, immutable instance serves every PropertyChanging notification, so raising
		/// the event allocates nothing; as a result listeners are not told which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _OrdersGetCode;
		
		private string _OrdersCode;
		
		private System.Nullable<System.Guid> _OrdersGetEmployee;
		
		private string _OrdersGetName;
		
		private string _RoleId;
		
		private string _IpLocation;
		
		private System.Nullable<int> _OrdersGetState;
		
		private System.Nullable<System.DateTime> _CheckInDate;
		
		private System.Nullable<int> _OperatState;
		
		/// <summary>
		/// Holds the parent order; it is both filled by the association mapping and written by the
		/// VT_Orders setter, and its HasLoadedOrAssignedValue flag decides whether OrdersCode may
		/// still be edited by hand.
		/// </summary>
		private EntityRef<VT_Orders> _VT_Orders;
		
		public VT_Orders_Get()
		{
			// Starts the reference empty, with no entity and not yet loaded or assigned, so
			// OrdersCode stays writable until a parent is attached.
			this._VT_Orders = default(EntityRef<VT_Orders>);
		}
		
		/// <summary>
		/// The database generates the identity value; AutoSync.OnInsert makes LINQ to SQL read it
		/// back into this property after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the value already stored is a no-op and raises no events, so change
				// tracking records nothing for it.
				if ((this._Id != value))
				{
					// The changing event fires before the field is overwritten so a listener such
					// as the change tracker can still capture the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersGetCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrdersGetCode
		{
			get
			{
				return this._OrdersGetCode;
			}
			set
			{
				if ((this._OrdersGetCode != value))
				{
					this.SendPropertyChanging();
					this._OrdersGetCode = value;
					this.SendPropertyChanged("OrdersGetCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrdersCode
		{
			get
			{
				return this._OrdersCode;
			}
			set
			{
				if ((this._OrdersCode != value))
				{
					// The key column and the parent reference must agree, so once a parent has
					// been loaded or assigned the key can only change by assigning a different
					// parent through the VT_Orders property; writing the key directly throws
					// instead.
					if (this._VT_Orders.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersGetEmployee", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OrdersGetEmployee
		{
			get
			{
				return this._OrdersGetEmployee;
			}
			set
			{
				// For nullable values, null compared with null counts as equal and raises nothing,
				// while null against a Guid counts as a change.
				if ((this._OrdersGetEmployee != value))
				{
					this.SendPropertyChanging();
					this._OrdersGetEmployee = value;
					this.SendPropertyChanged("OrdersGetEmployee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersGetName", DbType="VarChar(50)")]
		public string OrdersGetName
		{
			get
			{
				return this._OrdersGetName;
			}
			set
			{
				if ((this._OrdersGetName != value))
				{
					this.SendPropertyChanging();
					this._OrdersGetName = value;
					this.SendPropertyChanged("OrdersGetName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="VarChar(500)")]
		public string RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IpLocation", DbType="VarChar(50)")]
		public string IpLocation
		{
			get
			{
				return this._IpLocation;
			}
			set
			{
				if ((this._IpLocation != value))
				{
					this.SendPropertyChanging();
					this._IpLocation = value;
					this.SendPropertyChanged("IpLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersGetState", DbType="Int")]
		public System.Nullable<int> OrdersGetState
		{
			get
			{
				return this._OrdersGetState;
			}
			set
			{
				if ((this._OrdersGetState != value))
				{
					this.SendPropertyChanging();
					this._OrdersGetState = value;
					this.SendPropertyChanged("OrdersGetState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckInDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CheckInDate
		{
			get
			{
				return this._CheckInDate;
			}
			set
			{
				if ((this._CheckInDate != value))
				{
					this.SendPropertyChanging();
					this._CheckInDate = value;
					this.SendPropertyChanged("CheckInDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatState", DbType="int")]
		public System.Nullable<int> OperatState
		{
			get
			{
				return this._OperatState;
			}
			set
			{
				if ((this._OperatState != value))
				{
					this.SendPropertyChanging();
					this._OperatState = value;
					this.SendPropertyChanged("OperatState");
				}
			}
		}
		
		/// <summary>
		/// Navigates to the parent order by matching this row's OrdersCode to the parent's
		/// OrdersCode; the setter also updates both sides of the relationship.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Orders_Get", Storage="_VT_Orders", ThisKey="OrdersCode", OtherKey="OrdersCode", IsForeignKey=true)]
		public VT_Orders VT_Orders
		{
			get
			{
				return this._VT_Orders.Entity;
			}
			set
			{
				VT_Orders previousValue = this._VT_Orders.Entity;
				// Runs when the parent actually changes, or when the reference has never been
				// loaded or assigned; in that second case even assigning the current value, for
				// example null on a fresh instance, marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._VT_Orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated.
						// If Remove calls back into this setter with null, the check above then
						// finds nothing to do and the call does not loop.
						this._VT_Orders.Entity = null;
						previousValue.VT_Orders_Get.Remove(this);
					}
					this._VT_Orders.Entity = value;
					if ((value != null))
					{
						// The new parent gets this row in its child collection, and the key is
						// copied from it straight into the field. Writing the field bypasses the
						// OrdersCode setter, so its guard does not throw and no separate
						// OrdersCode event is raised.
						value.VT_Orders_Get.Add(this);
						this._OrdersCode = value.OrdersCode;
					}
					else
					{
						// Detaching the parent also clears the key to null, even though the column
						// is NOT NULL, so a parent or key must be set again before the row can be
						// saved.
						this._OrdersCode = default(string);
					}
					this.SendPropertyChanged("VT_Orders");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can add work to or replace the notification; does nothing
		/// when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new event arguments on each call, because, unlike the changing event, this one
		/// names the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps rows of dbo.Hot_Information_Marketing, which point to two parents: a Hot_Information
	/// row through InformationCode and a Hot_Quota row through QuotaCode. Each key has its own
	/// reference and guard, and each follows the same rules as in VT_Orders_Get.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Information_Marketing")]
	public class Hot_Information_Marketing : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _InformationCode;
		
		private int _StartDay;
		
		private System.Nullable<int> _EndDay;
		
		private System.Nullable<int> _DiscountType;
		
		private decimal _DiscountPrice;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private string _QuotaCode;
		
		private decimal _QuotaPercent;
		
		private string _MarketingCode;
		
		private System.DateTime _OutDate;
		
		private int _IsValid;
		
		private System.Nullable<decimal> _MarketingSubsidies;
		
		/// <summary>
		/// Parent row keyed by InformationCode; once it has been loaded or assigned,
		/// InformationCode can no longer be set directly.
		/// </summary>
		private EntityRef<Hot_Information> _Hot_Information;
		
		/// <summary>
		/// Parent row keyed by QuotaCode; it is independent of the other reference, so either
		/// parent can be changed without affecting the other key.
		/// </summary>
		private EntityRef<Hot_Quota> _Hot_Quota;
		
		/// <summary>
		/// Both references start unloaded and unassigned, so both key columns can be set directly
		/// until a parent is attached.
		/// </summary>
		public Hot_Information_Marketing()
		{
			this._Hot_Information = default(EntityRef<Hot_Information>);
			this._Hot_Quota = default(EntityRef<Hot_Quota>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InformationCode
		{
			get
			{
				return this._InformationCode;
			}
			set
			{
				if ((this._InformationCode != value))
				{
					// Setting InformationCode directly throws once a Hot_Information row is loaded
					// or assigned; change the Hot_Information property instead.
					if (this._Hot_Information.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InformationCode = value;
					this.SendPropertyChanged("InformationCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDay", DbType="Int NOT NULL")]
		public int StartDay
		{
			get
			{
				return this._StartDay;
			}
			set
			{
				if ((this._StartDay != value))
				{
					this.SendPropertyChanging();
					this._StartDay = value;
					this.SendPropertyChanged("StartDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDay", DbType="Int NOT NULL")]
		public System.Nullable<int> EndDay
		{
			get
			{
				return this._EndDay;
			}
			set
			{
				if ((this._EndDay != value))
				{
					this.SendPropertyChanging();
					this._EndDay = value;
					this.SendPropertyChanged("EndDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountType", DbType="Int NOT NULL")]
		public System.Nullable<int> DiscountType
		{
			get
			{
				return this._DiscountType;
			}
			set
			{
				if ((this._DiscountType != value))
				{
					this.SendPropertyChanging();
					this._DiscountType = value;
					this.SendPropertyChanged("DiscountType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrice", DbType="Money NOT NULL")]
		public decimal DiscountPrice
		{
			get
			{
				return this._DiscountPrice;
			}
			set
			{
				if ((this._DiscountPrice != value))
				{
					this.SendPropertyChanging();
					this._DiscountPrice = value;
					this.SendPropertyChanged("DiscountPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCode", DbType="varchar(50) NOT NULL", CanBeNull=false)]
		public string QuotaCode
		{
			get
			{
				return this._QuotaCode;
			}
			set
			{
				if ((this._QuotaCode != value))
				{
					// Guarded by the Hot_Quota reference only; InformationCode's state does not
					// affect whether QuotaCode can be written.
					if (this._Hot_Quota.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._QuotaCode = value;
					this.SendPropertyChanged("QuotaCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaPercent", DbType="decimal(18, 2)")]
		public decimal QuotaPercent
		{
			get
			{
				return this._QuotaPercent;
			}
			set
			{
				if ((this._QuotaPercent != value))
				{
					this.SendPropertyChanging();
					this._QuotaPercent = value;
					this.SendPropertyChanged("QuotaPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketingCode", DbType="varchar(50)", CanBeNull=false)]
		public string MarketingCode
		{
			get
			{
				return this._MarketingCode;
			}
			set
			{
				if ((this._MarketingCode != value))
				{
					this.SendPropertyChanging();
					this._MarketingCode = value;
					this.SendPropertyChanged("MarketingCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutDate", DbType="datetime")]
		public System.DateTime OutDate
		{
			get
			{
				return this._OutDate;
			}
			set
			{
				if ((this._OutDate != value))
				{
					this.SendPropertyChanging();
					this._OutDate = value;
					this.SendPropertyChanged("OutDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="int")]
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
					this.SendPropertyChanging();
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketingSubsidies", DbType="decimal(18, 2)")]
		public System.Nullable<decimal> MarketingSubsidies
		{
			get
			{
				return this._MarketingSubsidies;
			}
			set
			{
				if ((this._MarketingSubsidies != value))
				{
					this.SendPropertyChanging();
					this._MarketingSubsidies = value;
					this.SendPropertyChanged("MarketingSubsidies");
				}
			}
		}
		
		/// <summary>
		/// Attaching a Hot_Information adds this row to that parent's Hot_Information_Marketing
		/// collection and copies its InformationCode into the key field; assigning null detaches
		/// the row and clears the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_Marketing", Storage="_Hot_Information", ThisKey="InformationCode", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information.Entity;
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Information.Entity = null;
						// The collection on the old parent happens to share its name with this
						// class; this row is removed from it after the reference is cleared,
						// mirroring the VT_Orders setter.
						previousValue.Hot_Information_Marketing.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_Marketing.Add(this);
						this._InformationCode = value.InformationCode;
					}
					else
					{
						this._InformationCode = default(string);
					}
					this.SendPropertyChanged("Hot_Information");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Hot_Information but for the quota parent, whose collection of these rows
		/// also has the name Hot_Information_Marketing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Quota_Hot_Information_Marketing", Storage="_Hot_Quota", ThisKey="QuotaCode", OtherKey="QuotaCode", IsForeignKey=true)]
		public Hot_Quota Hot_Quota
		{
			get
			{
				return this._Hot_Quota.Entity;
			}
			set
			{
				Hot_Quota previousValue = this._Hot_Quota.Entity;
				if (((previousValue != value) 
							|| (this._Hot_Quota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Quota.Entity = null;
						previousValue.Hot_Information_Marketing.Remove(this);
					}
					this._Hot_Quota.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_Marketing.Add(this);
						// The key is copied from the new quota parent into the field directly,
						// skipping the QuotaCode guard, which would otherwise throw at this point
						// because the reference has just been assigned.
						this._QuotaCode = value.QuotaCode;
					}
					else
					{
						// Clearing the quota parent sets QuotaCode to null while InformationCode
						// is left unchanged.
						this._QuotaCode = default(string);
					}
					this.SendPropertyChanged("Hot_Quota");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Maps dbo.VT_OneRoom, a table with no associations, so none of its setters is guarded and any
	/// column can be written at any time.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_OneRoom")]
	public class VT_OneRoom : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _OneRoomCode;
		
		private System.Nullable<decimal> _Price;
		
		/// <summary>
		/// No references to initialise, so the constructor leaves all fields at their defaults: Id
		/// 0, OneRoomCode null, Price null.
		/// </summary>
		public VT_OneRoom()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OneRoomCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OneRoomCode
		{
			get
			{
				return this._OneRoomCode;
			}
			set
			{
				if ((this._OneRoomCode != value))
				{
					this.SendPropertyChanging();
					this._OneRoomCode = value;
					this.SendPropertyChanged("OneRoomCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// A price of 0 and a null price count as different here, so switching between them
				// raises both events.
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same notification helper as in the other two classes; there is no shared base type, so
		/// each entity declares its own copy.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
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
