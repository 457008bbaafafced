/*
 * Maps rows of dbo.Tkt_Apply to a LINQ to SQL entity with several relationships. It owns sets of
 * Tkt_ApplyItem, Tkt_ApplyQuota and Tkt_InvoiceBind rows matched by ApplyCode, and it belongs to
 * one Supplier through SupplierId. The constructor wires each child set to attach/detach callbacks
 * that set or clear the child's Tkt_Apply reference, so adding or removing a child through a set
 * also updates the child's side. The Supplier setter keeps the other direction consistent by
 * moving this object between the old and new supplier's Tkt_Apply sets and copying the key. Scalar
 * setters raise the changing event, write the value, then raise the changed event, and do nothing
 * when the value is unchanged.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_Apply")]
	public partial class Tkt_Apply : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A shared, nameless argument object is reused for every PropertyChanging event from any
		/// Tkt_Apply.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _ApplyCode;
		
		private int _SupplierId;
		
		private EntitySet<Tkt_ApplyItem> _Tkt_ApplyItem;
		
		private EntitySet<Tkt_ApplyQuota> _Tkt_ApplyQuota;
		
		private EntitySet<Tkt_InvoiceBind> _Tkt_InvoiceBind;
		
		private EntityRef<Supplier> _Supplier;
		
		private string _Name;
		
		private int? _Status;
		
		private int? _PayStatus;
		
		private decimal? _TotalPrice;
		
		private string _Description;
		
		private int? _InvoicePrinted;
		
		private string _CreatedBy;
		
		private DateTime? _CreatedDate;
		
		private string _ModifiedBy;
		
		private DateTime? _ModifiedDate;
		
		/// <summary>
		/// Each set receives its callbacks at construction, before any row is loaded or any child
		/// is added, so every later Add or Remove passes through them. The supplier reference
		/// starts empty: neither loaded nor assigned.
		/// </summary>
		public Tkt_Apply()
		{
			this._Tkt_ApplyItem = new EntitySet<Tkt_ApplyItem>(new Action<Tkt_ApplyItem>(this.attach_Tkt_ApplyItem), new Action<Tkt_ApplyItem>(this.detach_Tkt_ApplyItem));
			this._Tkt_ApplyQuota = new EntitySet<Tkt_ApplyQuota>(new Action<Tkt_ApplyQuota>(this.attach_Tkt_ApplyQuota), new Action<Tkt_ApplyQuota>(this.detach_Tkt_ApplyQuota));
			this._Tkt_InvoiceBind = new EntitySet<Tkt_InvoiceBind>(new Action<Tkt_InvoiceBind>(this.attach_Tkt_InvoiceBind), new Action<Tkt_InvoiceBind>(this.detach_Tkt_InvoiceBind));
			this._Supplier = default(EntityRef<Supplier>);
		}
		
		/// <summary>
		/// ID is an int identity filled in by the database on insert and copied back into _ID by
		/// AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// ApplyCode cannot be null (CanBeNull=false). It serves as ThisKey for all three child
		/// sets, so children are matched by this code and not by ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplyCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._ApplyCode = value;
					this.SendPropertyChanged("ApplyCode");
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
					// Once the Supplier reference has been loaded or assigned, the raw key can no
					// longer be changed directly, because the key and the referenced supplier
					// would then disagree. Such a change must go through the Supplier property,
					// which updates both; reassigning the same key still passes silently.
					if (this._Supplier.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SupplierId = value;
					this.SendPropertyChanged("SupplierId");
				}
			}
		}
		
		/// <summary>
		/// Holds Tkt_ApplyItem rows whose ApplyCode equals this ApplyCode; the set is deferred and
		/// is filled from the database when first enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Apply_Tkt_ApplyItem", Storage="_Tkt_ApplyItem", ThisKey="ApplyCode", OtherKey="ApplyCode")]
		public EntitySet<Tkt_ApplyItem> Tkt_ApplyItem
		{
			get
			{
				return this._Tkt_ApplyItem;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of the field itself, so
				// the attach and detach callbacks wired in the constructor still run for each
				// entity moved in or out.
				this._Tkt_ApplyItem.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Apply_Tkt_ApplyQuota", Storage="_Tkt_ApplyQuota", ThisKey="ApplyCode", OtherKey="ApplyCode")]
		public EntitySet<Tkt_ApplyQuota> Tkt_ApplyQuota
		{
			get
			{
				return this._Tkt_ApplyQuota;
			}
			set
			{
				this._Tkt_ApplyQuota.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Apply_Tkt_InvoiceBind", Storage="_Tkt_InvoiceBind", ThisKey="ApplyCode", OtherKey="ApplyCode")]
		public EntitySet<Tkt_InvoiceBind> Tkt_InvoiceBind
		{
			get
			{
				return this._Tkt_InvoiceBind;
			}
			set
			{
				this._Tkt_InvoiceBind.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key, so SupplierId here must equal the
		/// SupplierId of the referenced Supplier.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Supplier_Tkt_Apply", Storage="_Supplier", ThisKey="SupplierId", OtherKey="SupplierId", IsForeignKey=true)]
		public Supplier Supplier
		{
			get
			{
				// Reading Entity may trigger a deferred load of the supplier row when it has not
				// yet been fetched.
				return this._Supplier.Entity;
			}
			set
			{
				Supplier previousValue = this._Supplier.Entity;
				// The body runs when the supplier differs, and also when the reference has never
				// been loaded or assigned, so a first assignment is recorded even if it matches
				// the current null.
				if (((previousValue != value) 
							|| (this._Supplier.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this object is removed from the old
						// supplier's set. If that removal calls back into this setter with null,
						// the check above then finds nothing to change, and the calls do not
						// recurse.
						this._Supplier.Entity = null;
						previousValue.Tkt_Apply.Remove(this);
					}
					this._Supplier.Entity = value;
					if ((value != null))
					{
						// The new supplier's set is updated only after the reference is stored,
						// for the same reason. The key is then copied, so a supplier with
						// SupplierId 12 leaves SupplierId at 12.
						value.Tkt_Apply.Add(this);
						this._SupplierId = value.SupplierId;
					}
					else
					{
						// Clearing the supplier sets the key to 0 rather than null, because
						// SupplierId maps to a NOT NULL int column.
						this._SupplierId = default(int);
					}
					this.SendPropertyChanged("Supplier");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public int? Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayStatus", DbType="Int")]
		public int? PayStatus
		{
			get
			{
				return this._PayStatus;
			}
			set
			{
				if ((this._PayStatus != value))
				{
					this.SendPropertyChanging();
					this._PayStatus = value;
					this.SendPropertyChanged("PayStatus");
				}
			}
		}
		
		/// <summary>
		/// A nullable decimal stored as Decimal(18,2), so the database keeps at most two fractional
		/// digits of the total.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPrice", DbType="Decimal(18,2)")]
		public decimal? TotalPrice
		{
			get
			{
				return this._TotalPrice;
			}
			set
			{
				if ((this._TotalPrice != value))
				{
					this.SendPropertyChanging();
					this._TotalPrice = value;
					this.SendPropertyChanged("TotalPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(500)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoicePrinted", DbType="Int")]
		public int? InvoicePrinted
		{
			get
			{
				return this._InvoicePrinted;
			}
			set
			{
				if ((this._InvoicePrinted != value))
				{
					this.SendPropertyChanging();
					this._InvoicePrinted = value;
					this.SendPropertyChanged("InvoicePrinted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
		public DateTime? CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public DateTime? ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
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
		
		/// <summary>
		/// Called by the item set when an entity is added. It raises this object's changing event,
		/// then points the item back at this application so both ends of the relationship agree.
		/// </summary>
		private void attach_Tkt_ApplyItem(Tkt_ApplyItem entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Apply = this;
		}
		
		/// <summary>
		/// Called when an item leaves the set; clearing the item's reference detaches it from this
		/// application.
		/// </summary>
		private void detach_Tkt_ApplyItem(Tkt_ApplyItem entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Apply = null;
		}
		
		/// <summary>
		/// Same pairing for quotas: adding a quota to the set makes this application its Tkt_Apply.
		/// </summary>
		private void attach_Tkt_ApplyQuota(Tkt_ApplyQuota entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Apply = this;
		}
		
		/// <summary>
		/// Removing a quota from the set clears its Tkt_Apply reference.
		/// </summary>
		private void detach_Tkt_ApplyQuota(Tkt_ApplyQuota entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Apply = null;
		}
		
		/// <summary>
		/// Invoice bindings follow the same pattern: adding one to the set makes this application
		/// its parent.
		/// </summary>
		private void attach_Tkt_InvoiceBind(Tkt_InvoiceBind entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Apply = this;
		}
		
		/// <summary>
		/// Removing an invoice binding from the set nulls its back-reference.
		/// </summary>
		private void detach_Tkt_InvoiceBind(Tkt_InvoiceBind entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Apply = null;
		}
	}
}
#pragma warning restore 1591
