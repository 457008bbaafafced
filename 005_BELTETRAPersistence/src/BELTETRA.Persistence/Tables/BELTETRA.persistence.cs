/*
 * Maps two database objects to classes for LINQ to SQL: rows of dbo.HotelAddState and rows of
 * dbo.V_Hotel_Revenue_Expenditure. When a DataContext reads rows, it writes straight into the
 * Storage fields named in each ColumnAttribute and skips the setters. Application code goes
 * through the setters. In HotelAddState, each setter raises PropertyChanging before the write and
 * PropertyChanged after it, so change tracking can catch the original values. The Hotel
 * association keeps the HotelId key and both ends of the link in step. V_Hotel_Revenue_Expenditure
 * has plain setters with no notifications.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
namespace BELTETRA.Persistence
{
	/// <summary>
	/// Entity for dbo.HotelAddState: a database-generated Id, a HotelId foreign key, ten NOT NULL
	/// int columns, and a link to the one Hotel that owns the row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelAddState")]
	public	class HotelAddState
		: System.ComponentModel.INotifyPropertyChanging
		, System.ComponentModel.INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused by every SendPropertyChanging call, so no allocation is
		/// made per change. It does not name the property that is about to change.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private int _HotelId;
		
		private int _HotelBaseInfo;
		
		private int _Truffic;
		
		private int _Facility;
		
		private int _Visa;
		
		private int _Picture;
		
		private int _ServiceItem;
		
		private int _Supplier;
		
		private int _RoomType;
		
		private int _Price;
		
		private int _Quota;
		
		/// <summary>
		/// Holds the associated Hotel. HasLoadedOrAssignedValue stays false until the entity is
		/// either loaded by the DataContext or assigned through the Hotel setter.
		/// </summary>
		private EntityRef<Hotel> _Hotel;
		
		public HotelAddState()
		{
			// EntityRef is a struct, so this sets it to its empty state: no entity loaded or
			// assigned.
			this._Hotel = default(EntityRef<Hotel>);
		}

		
		/// <summary>
		/// Identity key column. IsDbGenerated leaves Id out of the INSERT, and AutoSync.OnInsert
		/// reads the generated value back into _Id once SubmitChanges inserts the row. A new object
		/// reads 0 until then.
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
				// Assigning the value it already holds raises no events, so the object is not
				// marked as changed.
				if ((this._Id != value))
				{
					// Must run before the field is written, so a listening change tracker still
					// sees the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key column that the Hotel association uses as ThisKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", DbType="Int NOT NULL")]
		public int HotelId
		{
			get
			{
				return this._HotelId;
			}
			set
			{
				if ((this._HotelId != value))
				{
					// Once the Hotel reference has been loaded or assigned, changing the raw key
					// would make it disagree with that reference, so the setter throws. To move
					// the row to another hotel in that state, assign the Hotel property instead.
					if (this._Hotel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("HotelId");
				}
			}
		}
		
		/// <summary>
		/// This and the nine int columns after it follow the same pattern: NOT NULL, default 0, no
		/// range checks, and events raised only when the value really changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelBaseInfo", DbType="Int NOT NULL")]
		public int HotelBaseInfo
		{
			get
			{
				return this._HotelBaseInfo;
			}
			set
			{
				if ((this._HotelBaseInfo != value))
				{
					this.SendPropertyChanging();
					this._HotelBaseInfo = value;
					this.SendPropertyChanged("HotelBaseInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Truffic", DbType="Int NOT NULL")]
		public int Truffic
		{
			get
			{
				return this._Truffic;
			}
			set
			{
				if ((this._Truffic != value))
				{
					this.SendPropertyChanging();
					this._Truffic = value;
					this.SendPropertyChanged("Truffic");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Facility", DbType="Int NOT NULL")]
		public int Facility
		{
			get
			{
				return this._Facility;
			}
			set
			{
				if ((this._Facility != value))
				{
					this.SendPropertyChanging();
					this._Facility = value;
					this.SendPropertyChanged("Facility");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visa", DbType="Int NOT NULL")]
		public int Visa
		{
			get
			{
				return this._Visa;
			}
			set
			{
				if ((this._Visa != value))
				{
					this.SendPropertyChanging();
					this._Visa = value;
					this.SendPropertyChanged("Visa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture", DbType="Int NOT NULL")]
		public int Picture
		{
			get
			{
				return this._Picture;
			}
			set
			{
				if ((this._Picture != value))
				{
					this.SendPropertyChanging();
					this._Picture = value;
					this.SendPropertyChanged("Picture");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceItem", DbType="Int NOT NULL")]
		public int ServiceItem
		{
			get
			{
				return this._ServiceItem;
			}
			set
			{
				if ((this._ServiceItem != value))
				{
					this.SendPropertyChanging();
					this._ServiceItem = value;
					this.SendPropertyChanged("ServiceItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Supplier", DbType="Int NOT NULL")]
		public int Supplier
		{
			get
			{
				return this._Supplier;
			}
			set
			{
				if ((this._Supplier != value))
				{
					this.SendPropertyChanging();
					this._Supplier = value;
					this.SendPropertyChanged("Supplier");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomType", DbType="Int NOT NULL")]
		public int RoomType
		{
			get
			{
				return this._RoomType;
			}
			set
			{
				if ((this._RoomType != value))
				{
					this.SendPropertyChanging();
					this._RoomType = value;
					this.SendPropertyChanged("RoomType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Int NOT NULL")]
		public int Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		/// <summary>
		/// Last of the ten plain int columns; same notify-on-change pattern as the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quota", DbType="Int NOT NULL")]
		public int Quota
		{
			get
			{
				return this._Quota;
			}
			set
			{
				if ((this._Quota != value))
				{
					this.SendPropertyChanging();
					this._Quota = value;
					this.SendPropertyChanged("Quota");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the key holder: HotelId here matches HotelId on Hotel.
		/// The setter assigns a single HotelAddState back onto the Hotel, so each Hotel points to
		/// one state object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelAddState", Storage="_Hotel", ThisKey="HotelId", OtherKey="HotelId", IsForeignKey=true)]
		public Hotel Hotel
		{
			get
			{
				// If the reference was not loaded yet and deferred loading is set up by the
				// DataContext, reading Entity triggers the load of the Hotel.
				return this._Hotel.Entity;
			}
			set
			{
				Hotel previousValue = this._Hotel.Entity;
				// The second test lets an assignment run even when it equals the current value, as
				// long as nothing was loaded yet. For example, setting Hotel = null on a new
				// object still runs the body, marks the reference as assigned and sets _HotelId to
				// 0.
				if (((previousValue != value) 
							|| (this._Hotel.HasLoadedOrAssignedValue == false)))
				{
					// Raised once, before any of the field and link changes below.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches from the previous hotel on both sides before the new one is
						// linked, so the old Hotel no longer points back at this object.
						this._Hotel.Entity = null;
						previousValue.HotelAddState = null;
					}
					this._Hotel.Entity = value;
					if ((value != null))
					{
						// Sets the back-reference, so navigating from the Hotel reaches this
						// object without a reload.
						value.HotelAddState = this;
						// Writes the field directly rather than through HotelId. After the
						// assignment above, HasLoadedOrAssignedValue is true, so the HotelId
						// setter would throw ForeignKeyReferenceAlreadyHasValueException.
						this._HotelId = value.HotelId;
					}
					else
					{
						// With no hotel assigned, the key falls back to 0.
						this._HotelId = default(int);
					}
					// Only "Hotel" is announced, even though the HotelId key changed with it.
					this.SendPropertyChanged("Hotel");
				}
			}
		}
		
		/// <summary>
		/// Raised before a property value changes. LINQ to SQL listens to this to keep the original
		/// values for SubmitChanges.
		/// </summary>
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a property value changes, carrying that property's name.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can extend notification. Every call passes the shared static args
		/// object.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call, because each call carries a different property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.V_Hotel_Revenue_Expenditure. It has no change events and no column marked
	/// IsPrimaryKey, so LINQ to SQL can query and materialize these rows but cannot insert, update
	/// or delete them through a DataContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.V_Hotel_Revenue_Expenditure")]
	public	class V_Hotel_Revenue_Expenditure
	{
		
		/// <summary>
		/// Each field mirrors one column. Value types are wrapped in Nullable exactly where the
		/// column allows NULL.
		/// </summary>
		private int _HotelOrderDetailId;
		
		private int _SupplierId;
		
		private System.Nullable<int> _PayWay;
		
		private System.Nullable<System.DateTime> _CreationTime;
		
		private System.Nullable<int> _PayState;
		
		private int _ReturnRecordId;
		
		private string _HotelOrderNo;
		
		private string _HotelOrderDetailNo;
		
		private string _SellingPrice;
		
		private string _CorporateRate;
		
		private System.Nullable<decimal> _TotalReceivable;
		
		private System.Nullable<decimal> _RealIncome;
		
		private System.Nullable<decimal> _TotalDue;
		
		private System.Nullable<decimal> _RealPay;
		
		private System.Nullable<decimal> _Rebate;
		
		private System.Nullable<decimal> _ServiceCharge;
		
		private System.Nullable<decimal> _Award;
		
		private System.Nullable<decimal> _PaymentFee;
		
		private string _SupplierName;
		
		private System.Nullable<decimal> _Profit;
		
		private System.Nullable<int> _PayMode;
		
		private System.Nullable<int> _PayAccount;
		
		private System.Nullable<System.DateTime> _OperatorTime;
		
		private System.Nullable<System.DateTime> _PayTime;
		
		private System.Nullable<System.Guid> _OperatorMan;
		
		public V_Hotel_Revenue_Expenditure()
		{
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderDetailId", DbType="Int NOT NULL")]
		public int HotelOrderDetailId
		{
			get
			{
				return this._HotelOrderDetailId;
			}
			set
			{
				// Since no events are raised, this check only skips a redundant write. Setting a
				// new value changes nothing in the database.
				if ((this._HotelOrderDetailId != value))
				{
					this._HotelOrderDetailId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierId", DbType="Int NOT NULL")]
		public int SupplierId
		{
			get
			{
				return this._SupplierId;
			}
			set
			{
				if ((this._SupplierId != value))
				{
					this._SupplierId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayWay", DbType="Int")]
		public System.Nullable<int> PayWay
		{
			get
			{
				return this._PayWay;
			}
			set
			{
				// The lifted != treats null against null as equal and null against a number as
				// unequal. For example, with PayWay null, assigning null does nothing, while
				// assigning 3 stores 3.
				if ((this._PayWay != value))
				{
					this._PayWay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreationTime
		{
			get
			{
				return this._CreationTime;
			}
			set
			{
				if ((this._CreationTime != value))
				{
					this._CreationTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayState", DbType="Int")]
		public System.Nullable<int> PayState
		{
			get
			{
				return this._PayState;
			}
			set
			{
				if ((this._PayState != value))
				{
					this._PayState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnRecordId", DbType="Int NOT NULL")]
		public int ReturnRecordId
		{
			get
			{
				return this._ReturnRecordId;
			}
			set
			{
				if ((this._ReturnRecordId != value))
				{
					this._ReturnRecordId = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as never holding NULL in the database, matching the NOT
		/// NULL DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string HotelOrderNo
		{
			get
			{
				return this._HotelOrderNo;
			}
			set
			{
				if ((this._HotelOrderNo != value))
				{
					this._HotelOrderNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderDetailNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string HotelOrderDetailNo
		{
			get
			{
				return this._HotelOrderDetailNo;
			}
			set
			{
				if ((this._HotelOrderDetailNo != value))
				{
					this._HotelOrderDetailNo = value;
				}
			}
		}
		
		/// <summary>
		/// Stored as text (VarChar(50)), unlike the Decimal amount columns below, so callers must
		/// parse it themselves if they need a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellingPrice", DbType="VarChar(50)")]
		public string SellingPrice
		{
			get
			{
				return this._SellingPrice;
			}
			set
			{
				if ((this._SellingPrice != value))
				{
					this._SellingPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorporateRate", DbType="VarChar(50)")]
		public string CorporateRate
		{
			get
			{
				return this._CorporateRate;
			}
			set
			{
				if ((this._CorporateRate != value))
				{
					this._CorporateRate = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,2) keeps two fractional digits and six integer digits, so values lie between
		/// -999999.99 and 999999.99. A value such as 1234.5 comes back as 1234.50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalReceivable", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> TotalReceivable
		{
			get
			{
				return this._TotalReceivable;
			}
			set
			{
				if ((this._TotalReceivable != value))
				{
					this._TotalReceivable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealIncome", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> RealIncome
		{
			get
			{
				return this._RealIncome;
			}
			set
			{
				if ((this._RealIncome != value))
				{
					this._RealIncome = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDue", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> TotalDue
		{
			get
			{
				return this._TotalDue;
			}
			set
			{
				if ((this._TotalDue != value))
				{
					this._TotalDue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealPay", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> RealPay
		{
			get
			{
				return this._RealPay;
			}
			set
			{
				if ((this._RealPay != value))
				{
					this._RealPay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rebate", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> Rebate
		{
			get
			{
				return this._Rebate;
			}
			set
			{
				if ((this._Rebate != value))
				{
					this._Rebate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCharge", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> ServiceCharge
		{
			get
			{
				return this._ServiceCharge;
			}
			set
			{
				if ((this._ServiceCharge != value))
				{
					this._ServiceCharge = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Award", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> Award
		{
			get
			{
				return this._Award;
			}
			set
			{
				if ((this._Award != value))
				{
					this._Award = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentFee", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> PaymentFee
		{
			get
			{
				return this._PaymentFee;
			}
			set
			{
				if ((this._PaymentFee != value))
				{
					this._PaymentFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierName", DbType="VarChar(50)")]
		public string SupplierName
		{
			get
			{
				return this._SupplierName;
			}
			set
			{
				if ((this._SupplierName != value))
				{
					this._SupplierName = value;
				}
			}
		}
		
		/// <summary>
		/// Read as stored in the column. Nothing here works it out from the other amount columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profit", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> Profit
		{
			get
			{
				return this._Profit;
			}
			set
			{
				if ((this._Profit != value))
				{
					this._Profit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMode", DbType="Int")]
		public System.Nullable<int> PayMode
		{
			get
			{
				return this._PayMode;
			}
			set
			{
				if ((this._PayMode != value))
				{
					this._PayMode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayAccount", DbType="Int")]
		public System.Nullable<int> PayAccount
		{
			get
			{
				return this._PayAccount;
			}
			set
			{
				if ((this._PayAccount != value))
				{
					this._PayAccount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> OperatorTime
		{
			get
			{
				return this._OperatorTime;
			}
			set
			{
				if ((this._OperatorTime != value))
				{
					this._OperatorTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> PayTime
		{
			get
			{
				return this._PayTime;
			}
			set
			{
				if ((this._PayTime != value))
				{
					this._PayTime = value;
				}
			}
		}
		
		/// <summary>
		/// A uniqueidentifier column mapped to a nullable Guid. Reading a NULL gives a Guid? with
		/// no value rather than Guid.Empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorMan", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OperatorMan
		{
			get
			{
				return this._OperatorMan;
			}
			set
			{
				if ((this._OperatorMan != value))
				{
					this._OperatorMan = value;
				}
			}
		}
	}
}
