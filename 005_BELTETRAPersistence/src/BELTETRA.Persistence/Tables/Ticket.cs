/*
 * These are LINQ to SQL entity classes for two tables: `Tkt_ApplyQuota` rows in dbo.Tkt_ApplyQuota
 * and `Supplier` rows in dbo.HotelSupplier. Every column setter follows the same pattern: compare,
 * raise PropertyChanging, store, raise PropertyChanged. A DataContext listening to
 * PropertyChanging can then snapshot original values before the first edit. `Tkt_ApplyQuota` is
 * the child side of two foreign keys, held in EntityRef fields. `Supplier` is the parent side of
 * three one-to-many associations, held in EntitySet fields. On both sides, the accessors and
 * callbacks keep the object references, the reverse collections and the key columns in step.
 */
namespace BELTETRA.Persistence.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// One quota row that belongs to one `Tkt_Apply` (matched on ApplyCode) and one
	/// `Tkt_Description` (matched on TicketCode). It also carries an integer supplier id and
	/// nullable counts and prices.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_ApplyQuota")]
	public class Tkt_ApplyQuota : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing field for the identity primary key; the database assigns it when the row is
		/// inserted.
		/// </summary>
		private int _ID;
		
		private string _ApplyQtCode;
		
		private string _TicketCode;
		
		private string _ApplyCode;
		
		private int _SupplierId;
		
		private System.Nullable<int> _TotalAmount;
		
		private System.Nullable<int> _UsedAmount;
		
		private System.Nullable<int> _Amount;
		
		private System.Nullable<decimal> _AgentPrice;
		
		private System.Nullable<decimal> _Price;
		
		/// <summary>
		/// Holds the `Tkt_Apply` parent found through ApplyCode; it can be unloaded, loaded, or
		/// explicitly assigned.
		/// </summary>
		private EntityRef<Tkt_Apply> _Tkt_Apply;
		
		/// <summary>
		/// Holds the `Tkt_Description` parent found through TicketCode.
		/// </summary>
		private EntityRef<Tkt_Description> _Tkt_Description;
		
		public Tkt_ApplyQuota()
		{
			// A default EntityRef has nothing loaded or assigned, so HasLoadedOrAssignedValue is
			// false. The key setters below may change freely until a parent is attached or loaded.
			this._Tkt_Apply = default(EntityRef<Tkt_Apply>);
			this._Tkt_Description = default(EntityRef<Tkt_Description>);
		}
		
		/// <summary>
		/// IsDbGenerated means the value is read back from the database after insert, so the setter
		/// is mainly used when rows are materialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="_ID", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Setting the same value again raises no events, so the change tracker does not
				// see a no-op assignment as an edit.
				if ((this._ID != value))
				{
					this.SendPropertyChanging("ID");
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ApplyQtCode", Storage="_ApplyQtCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ApplyQtCode
		{
			get
			{
				return this._ApplyQtCode;
			}
			set
			{
				if ((this._ApplyQtCode != value))
				{
					this.SendPropertyChanging("ApplyQtCode");
					this._ApplyQtCode = value;
					this.SendPropertyChanged("ApplyQtCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TicketCode", Storage="_TicketCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TicketCode
		{
			get
			{
				return this._TicketCode;
			}
			set
			{
				if ((this._TicketCode != value))
				{
					// Once the description reference is loaded or assigned, changing the raw key
					// would leave it naming a different ticket than the attached entity. So the
					// setter throws, and the change must go through the Tkt_Description property
					// instead.
					if (this._Tkt_Description.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("TicketCode");
					this._TicketCode = value;
					this.SendPropertyChanged("TicketCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ApplyCode", Storage="_ApplyCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ApplyCode
		{
			get
			{
				return this._ApplyCode;
			}
			set
			{
				if ((this._ApplyCode != value))
				{
					// Same rule as TicketCode: once the Tkt_Apply reference is loaded or assigned,
					// ApplyCode can only change by assigning a different Tkt_Apply.
					if (this._Tkt_Apply.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("ApplyCode");
					this._ApplyCode = value;
					this.SendPropertyChanged("ApplyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SupplierId", Storage="_SupplierId", DbType="Int NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging("SupplierId");
					this._SupplierId = value;
					this.SendPropertyChanged("SupplierId");
				}
			}
		}
		
		/// <summary>
		/// The three amount columns are nullable ints, so null means no value stored, which is
		/// distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TotalAmount", Storage="_TotalAmount", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				// With lifted Nullable comparison, null to null counts as unchanged and no events
				// fire, while null to 0 counts as a change and raises both events.
				if ((this._TotalAmount != value))
				{
					this.SendPropertyChanging("TotalAmount");
					this._TotalAmount = value;
					this.SendPropertyChanged("TotalAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UsedAmount", Storage="_UsedAmount", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> UsedAmount
		{
			get
			{
				return this._UsedAmount;
			}
			set
			{
				if ((this._UsedAmount != value))
				{
					this.SendPropertyChanging("UsedAmount");
					this._UsedAmount = value;
					this.SendPropertyChanged("UsedAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Amount", Storage="_Amount", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging("Amount");
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) has scale zero, so the column stores whole numbers only, even though the
		/// property type is decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AgentPrice", Storage="_AgentPrice", CanBeNull=true, DbType="Decimal(18,0)")]
		public System.Nullable<decimal> AgentPrice
		{
			get
			{
				return this._AgentPrice;
			}
			set
			{
				if ((this._AgentPrice != value))
				{
					this.SendPropertyChanging("AgentPrice");
					this._AgentPrice = value;
					this.SendPropertyChanged("AgentPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Price", Storage="_Price", CanBeNull=true, DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging("Price");
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the link between this row's ApplyCode and the ApplyCode of
		/// `Tkt_Apply`; the parent's Tkt_ApplyQuota collection is the reverse side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Apply_Tkt_ApplyQuota", Storage="_Tkt_Apply", ThisKey="ApplyCode", OtherKey="ApplyCode", IsForeignKey=true)]
		public Tkt_Apply Tkt_Apply
		{
			get
			{
				return this._Tkt_Apply.Entity;
			}
			set
			{
				Tkt_Apply previousValue = this._Tkt_Apply.Entity;
				// The second test lets the first assignment go through even when the value equals
				// the current (unloaded) entity, for example null. That run marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Tkt_Apply.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Tkt_Apply");
					// The old parent is cleared from this side before it is removed from that
					// parent's collection. If the removal calls back into this setter with null,
					// the old and new values then match, the assigned flag is set, and the nested
					// call does nothing.
					if ((previousValue != null))
					{
						this._Tkt_Apply.Entity = null;
						previousValue.Tkt_ApplyQuota.Remove(this);
					}
					this._Tkt_Apply.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps both directions consistent.
						// The key is then copied straight into the field, because the ApplyCode
						// setter would throw now that the reference is assigned.
						value.Tkt_ApplyQuota.Add(this);
						this._ApplyCode = value.ApplyCode;
					}
					else
					{
						// Detaching the parent also clears the key to null, so the key never keeps
						// naming a parent the object no longer references.
						this._ApplyCode = default(string);
					}
					this.SendPropertyChanged("Tkt_Apply");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the link between this row's TicketCode and the TicketCode of
		/// `Tkt_Description`. It mirrors the Tkt_Apply accessor step for step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_ApplyQuota", Storage="_Tkt_Description", ThisKey="TicketCode", OtherKey="TicketCode", IsForeignKey=true)]
		public Tkt_Description Tkt_Description
		{
			get
			{
				return this._Tkt_Description.Entity;
			}
			set
			{
				Tkt_Description previousValue = this._Tkt_Description.Entity;
				if (((previousValue != value) 
							|| (this._Tkt_Description.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Tkt_Description");
					if ((previousValue != null))
					{
						this._Tkt_Description.Entity = null;
						// Clearing the entity first means any callback from the old parent's
						// collection sees an already-detached reference and returns without
						// recursing.
						previousValue.Tkt_ApplyQuota.Remove(this);
					}
					this._Tkt_Description.Entity = value;
					if ((value != null))
					{
						value.Tkt_ApplyQuota.Add(this);
						// The key is written to the field directly, skipping the TicketCode setter
						// and its exception and raising no TicketCode events; only the
						// Tkt_Description events announce the change.
						this._TicketCode = value.TicketCode;
					}
					else
					{
						this._TicketCode = default(string);
					}
					this.SendPropertyChanged("Tkt_Description");
				}
			}
		}
		
		/// <summary>
		/// Raised before any mapped value changes; a DataContext uses it to capture originals for
		/// change tracking.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises nothing when there are no subscribers, so detached objects built with new work
		/// without a context.
		/// </summary>
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raised after the field is updated, carrying the same property name as the matching
		/// PropertyChanging call.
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
namespace BELTETRA.Persistence.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Parent entity mapped to dbo.HotelSupplier, keyed by SupplierId. It owns collections of
	/// `Tkt_Apply`, `Tkt_Invoice` and `Contract` rows that point back to it through their own
	/// SupplierId.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelSupplier")]
	public class Supplier : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _SupplierId;
		
		private string _SupplierName;
		
		private System.Nullable<int> _Type;
		
		private string _LinkMan;
		
		private string _Title;
		
		private string _Charter;
		
		private string _Artificialperson;
		
		private string _Fax;
		
		private string _Email;
		
		private string _Phone;
		
		/// <summary>
		/// The audit columns are all nullable: CreateBy and ModifyBy hold Guids, and CreateTime and
		/// ModifyTime hold timestamps.
		/// </summary>
		private System.Nullable<System.Guid> _CreateBy;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private System.Nullable<System.Guid> _ModifyBy;
		
		private System.Nullable<System.DateTime> _ModifyTime;
		
		private string _Remark;
		
		/// <summary>
		/// LoginId is a non-nullable Guid, so a new Supplier starts with Guid.Empty until one is
		/// assigned.
		/// </summary>
		private System.Guid _LoginId;
		
		private System.Nullable<int> _IsValid;
		
		private string _Address;
		
		private string _Area;
		
		/// <summary>
		/// These three sets are the parent side of one-to-many associations; each one is created in
		/// the constructor with attach and detach callbacks.
		/// </summary>
		private EntitySet<Tkt_Apply> _Tkt_Apply;

		private EntitySet<Tkt_Invoice> _Tkt_Invoice;

		private EntitySet<Contract> _contract;
		
		public Supplier()
		{
			// Each EntitySet calls the attach delegate when an item is added and the detach
			// delegate when an item is removed. That is how adding a child here also sets the
			// child's Supplier reference.
			this._Tkt_Apply = new EntitySet<Tkt_Apply>(new Action<Tkt_Apply>(this.attach_Tkt_Apply), new Action<Tkt_Apply>(this.detach_Tkt_Apply));
			this._Tkt_Invoice = new EntitySet<Tkt_Invoice>(new Action<Tkt_Invoice>(this.attach_Tkt_Invoice), new Action<Tkt_Invoice>(this.detach_Tkt_Invoice));
			this._contract = new EntitySet<Contract>(new Action<Contract>(this.attach_contract), new Action<Contract>(this.detach_contract));
		}
		
		/// <summary>
		/// Identity primary key; the child tables reference it through their SupplierId columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SupplierId", Storage="_SupplierId", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging("SupplierId");
					this._SupplierId = value;
					this.SendPropertyChanged("SupplierId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SupplierName", Storage="_SupplierName", CanBeNull=true, DbType="VarChar(50)")]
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
					this.SendPropertyChanging("SupplierName");
					this._SupplierName = value;
					this.SendPropertyChanged("SupplierName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Type", Storage="_Type", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> Type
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LinkMan", Storage="_LinkMan", CanBeNull=true, DbType="VarChar(50)")]
		public string LinkMan
		{
			get
			{
				return this._LinkMan;
			}
			set
			{
				if ((this._LinkMan != value))
				{
					this.SendPropertyChanging("LinkMan");
					this._LinkMan = value;
					this.SendPropertyChanged("LinkMan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Title", Storage="_Title", CanBeNull=true, DbType="VarChar(12)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging("Title");
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Charter", Storage="_Charter", CanBeNull=true, DbType="VarChar(50)")]
		public string Charter
		{
			get
			{
				return this._Charter;
			}
			set
			{
				if ((this._Charter != value))
				{
					this.SendPropertyChanging("Charter");
					this._Charter = value;
					this.SendPropertyChanged("Charter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Artificialperson", Storage="_Artificialperson", CanBeNull=true, DbType="VarChar(50)")]
		public string Artificialperson
		{
			get
			{
				return this._Artificialperson;
			}
			set
			{
				if ((this._Artificialperson != value))
				{
					this.SendPropertyChanging("Artificialperson");
					this._Artificialperson = value;
					this.SendPropertyChanged("Artificialperson");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Fax", Storage="_Fax", CanBeNull=true, DbType="VarChar(50)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging("Fax");
					this._Fax = value;
					this.SendPropertyChanged("Fax");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Phone", Storage="_Phone", CanBeNull=true, DbType="VarChar(50)")]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging("Phone");
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreateBy", Storage="_CreateBy", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
				if ((this._CreateBy != value))
				{
					this.SendPropertyChanging("CreateBy");
					this._CreateBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreateTime", Storage="_CreateTime", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging("CreateTime");
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifyBy", Storage="_ModifyBy", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ModifyBy
		{
			get
			{
				return this._ModifyBy;
			}
			set
			{
				if ((this._ModifyBy != value))
				{
					this.SendPropertyChanging("ModifyBy");
					this._ModifyBy = value;
					this.SendPropertyChanged("ModifyBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifyTime", Storage="_ModifyTime", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifyTime
		{
			get
			{
				return this._ModifyTime;
			}
			set
			{
				if ((this._ModifyTime != value))
				{
					this.SendPropertyChanging("ModifyTime");
					this._ModifyTime = value;
					this.SendPropertyChanged("ModifyTime");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps Remark out of the optimistic concurrency check on update. SQL
		/// Server cannot compare Text values for equality in a WHERE clause.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LoginId", Storage="_LoginId", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid LoginId
		{
			get
			{
				return this._LoginId;
			}
			set
			{
				if ((this._LoginId != value))
				{
					this.SendPropertyChanging("LoginId");
					this._LoginId = value;
					this.SendPropertyChanged("LoginId");
				}
			}
		}
		
		/// <summary>
		/// IsValid is stored as a nullable int rather than a bit, so null, 0 and other integers are
		/// all possible values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsValid", Storage="_IsValid", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> IsValid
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Address", Storage="_Address", CanBeNull=true, DbType="VarChar(255)")]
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
		
		/// <summary>
		/// Parent side of the `Supplier`–`Tkt_Apply` association, matched on SupplierId in both
		/// tables.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Supplier_Tkt_Apply", Storage="_Tkt_Apply", ThisKey="SupplierId", OtherKey="SupplierId")]
		public EntitySet<Tkt_Apply> Tkt_Apply
		{
			get
			{
				return this._Tkt_Apply;
			}
			set
			{
				// Assign replaces the set's contents with the given items rather than swapping the
				// set object. Removed items go through detach and added items through attach.
				this._Tkt_Apply.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent side of the invoice association, also matched on SupplierId; the setter replaces
		/// contents the same way as Tkt_Apply.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Supplier_Tkt_Invoice", Storage="_Tkt_Invoice", ThisKey="SupplierId", OtherKey="SupplierId")]
		public EntitySet<Tkt_Invoice> Tkt_Invoice
		{
			get
			{
				return this._Tkt_Invoice;
			}
			set
			{
				this._Tkt_Invoice.Assign(value);
			}
		}
		
		/// <summary>
		/// The association stores into the field _contract but is exposed as Contract, and
		/// attach_contract and detach_contract raise events under that public name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Supplier_Contract", Storage="_contract", ThisKey="SupplierId", OtherKey="SupplierId")]
		public EntitySet<Contract> Contract
		{
			get
			{
				return this._contract;
			}
			set
			{
				this._contract.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The attach and detach handlers below also call this for the collection properties, so a
		/// listener sees a change on the parent whenever its collection changes.
		/// </summary>
		protected virtual void SendPropertyChanging(String propertyName)
		{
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

		#region Attachment handlers

		/// <summary>
		/// Runs when a `Tkt_Apply` is added to this supplier's set. It points the child back at
		/// this supplier so both directions agree.
		/// </summary>
		private void attach_Tkt_Apply(Tkt_Apply entity)
		{
			this.SendPropertyChanging("Tkt_Apply");
			entity.Supplier = this;
		}

		/// <summary>
		/// Runs when a `Tkt_Apply` is removed from the set. It clears the child's Supplier
		/// reference so the child no longer claims this parent.
		/// </summary>
		private void detach_Tkt_Apply(Tkt_Apply entity)
		{
			this.SendPropertyChanging("Tkt_Apply");
			entity.Supplier = null;
		}

		/// <summary>
		/// Invoice counterpart of attach_Tkt_Apply: adding to the set makes the invoice reference
		/// this supplier.
		/// </summary>
		private void attach_Tkt_Invoice(Tkt_Invoice entity)
		{
			this.SendPropertyChanging("Tkt_Invoice");
			entity.Supplier = this;
		}

		/// <summary>
		/// Removing an invoice from the set clears its Supplier reference.
		/// </summary>
		private void detach_Tkt_Invoice(Tkt_Invoice entity)
		{
			this.SendPropertyChanging("Tkt_Invoice");
			entity.Supplier = null;
		}

		/// <summary>
		/// Adding a `Contract` to the set makes that contract reference this supplier, with the
		/// change reported under the name Contract.
		/// </summary>
		private void attach_contract(Contract entity)
		{
			this.SendPropertyChanging("Contract");
			entity.Supplier = this;
		}

		/// <summary>
		/// Removing a `Contract` from the set clears its Supplier reference.
		/// </summary>
		private void detach_contract(Contract entity)
		{
			this.SendPropertyChanging("Contract");
			entity.Supplier = null;
		}
		#endregion
	}
}
