/*
 * Maps the dbo.Tkt_Invoice and dbo.Map_TicketSight tables onto LINQ to SQL entity classes that
 * announce every property change through INotifyPropertyChanging and INotifyPropertyChanged, so a
 * DataContext can track edits. Every column setter keeps one order: skip if the value is equal,
 * call the partial Changing hook, raise PropertyChanging, store, raise PropertyChanged, call the
 * partial Changed hook. The foreign-key columns SupplierId and SightId are kept in step with their
 * association properties Supplier and Dest_Sight: assigning the entity rewrites the key, and
 * setting the key once the entity is loaded or assigned throws. Tkt_Invoice also owns a set of
 * Tkt_InvoiceBind children joined on InvoiceCode, whose attach and detach callbacks set each
 * child's back reference.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Ticket {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TicketInvoice对应表
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_Invoice")]
	public partial class Tkt_Invoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for ID; the mapping marks the column as an identity primary key generated
		/// by the database.
		/// </summary>
		private int iD;
		
		private string invoiceCode;
		
		private System.Nullable<int> supplierId;
		
		private string title;
		
		private string description;
		
		private string createdBy;
		
		private System.Nullable<System.DateTime> createdDate;
		
		private string modifiedBy;
		
		private System.Nullable<System.DateTime> modifiedDate;
		
		private System.Nullable<int> status;
		
		private System.Nullable<decimal> amount;
		
		private string supplierName;

		/// <summary>
		/// Children whose InvoiceCode equals this invoice's InvoiceCode, per the association on the
		/// Tkt_InvoiceBind property.
		/// </summary>
		private EntitySet<Tkt_InvoiceBind> tkt_InvoiceBind;
		
		/// <summary>
		/// Starts as the default EntityRef, which has no loaded or assigned value, so SupplierId
		/// can be set freely until the reference is loaded or assigned.
		/// </summary>
		private EntityRef<Supplier> supplier;

		public Tkt_Invoice()
		{
			// EntitySet calls the first callback when an item is added and the second when one is
			// removed, which keeps each child's Tkt_Invoice reference pointing at the set's owner.
			this.tkt_InvoiceBind = new EntitySet<Tkt_InvoiceBind>(new Action<Tkt_InvoiceBind>(this.attach_Tkt_InvoiceBind), new Action<Tkt_InvoiceBind>(this.detach_Tkt_InvoiceBind));
			this.supplier = default(EntityRef<Supplier>);
			// OnCreated runs last so a partial implementation sees the association fields already
			// initialised.
			OnCreated();
		}

		/// <summary>
		/// Backing delegate for PropertyChanging; it is changed only through the custom add and
		/// remove accessors below and invoked by SendPropertyChanging.
		/// </summary>
		private PropertyChangingEventHandler PropertyChangingEvent;

		private PropertyChangedEventHandler PropertyChangedEvent;
		#region 可扩展性方法定义
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnInvoiceCodeChanging(string value);
		partial void OnInvoiceCodeChanged();
		partial void OnSupplierIdChanging(System.Nullable<int> value);
		partial void OnSupplierIdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnCreatedByChanging(string value);
		partial void OnCreatedByChanged();
		partial void OnCreatedDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCreatedDateChanged();
		partial void OnModifiedByChanging(string value);
		partial void OnModifiedByChanged();
		partial void OnModifiedDateChanging(System.Nullable<System.DateTime> value);
		partial void OnModifiedDateChanged();
		partial void OnStatusChanging(System.Nullable<int> value);
		partial void OnStatusChanged();
		partial void OnAmountChanging(System.Nullable<decimal> value);
		partial void OnAmountChanged();
		partial void OnSupplierNameChanging(string value);
		partial void OnSupplierNameChanged();
    	#endregion
		
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				// Subscribes without a lock: build the combined delegate from a snapshot and
				// install it only if the field still holds that snapshot, otherwise retry with the
				// newer value, so concurrent subscriptions do not lose handlers.
				PropertyChangingEventHandler h = this.PropertyChangingEvent;
				PropertyChangingEventHandler h2;
				do {
					h2 = h;
					PropertyChangingEventHandler h3 = (PropertyChangingEventHandler) System.Delegate.Combine(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, h3, h2);
				} while ((h != h2));
			}
			remove
			{
				// Same compare-and-retry loop as add, using Delegate.Remove; removing a handler
				// that was never added leaves the list unchanged.
				PropertyChangingEventHandler h = this.PropertyChangingEvent;
				PropertyChangingEventHandler h2;
				do {
					h2 = h;
					PropertyChangingEventHandler h3 = (PropertyChangingEventHandler) System.Delegate.Remove(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, h3, h2);
				} while ((h != h2));
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler h = this.PropertyChangedEvent;
				PropertyChangedEventHandler h2;
				do {
					h2 = h;
					PropertyChangedEventHandler h3 = (PropertyChangedEventHandler) System.Delegate.Combine(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, h3, h2);
				} while ((h != h2));
			}
			remove
			{
				PropertyChangedEventHandler h = this.PropertyChangedEvent;
				PropertyChangedEventHandler h2;
				do {
					h2 = h;
					PropertyChangedEventHandler h3 = (PropertyChangedEventHandler) System.Delegate.Remove(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, h3, h2);
				} while ((h != h2));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging with the member name before the store, so a listener can still
		/// read the old value; nothing happens when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChangingEvent != null))
			{
				this.PropertyChangingEvent(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChangedEvent != null))
			{
				this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="iD", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this.iD;
			}
			set
			{
				// The equality guard means assigning the current value raises no events and calls
				// no hooks, so the entity is not seen as modified.
				if ((this.iD != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging("ID");
					this.iD = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="InvoiceCode", Storage="invoiceCode", CanBeNull=true, DbType="VarChar(20)")]
		public string InvoiceCode
		{
			get
			{
				return this.invoiceCode;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance triggers nothing.
				if ((this.invoiceCode != value))
				{
					this.OnInvoiceCodeChanging(value);
					this.SendPropertyChanging("InvoiceCode");
					this.invoiceCode = value;
					this.SendPropertyChanged("InvoiceCode");
					this.OnInvoiceCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SupplierId", Storage="supplierId", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> SupplierId
		{
			get
			{
				return this.supplierId;
			}
			set
			{
				if ((this.supplierId != value))
				{
					// After Supplier is loaded or assigned, a raw key change would disagree with
					// the referenced entity, so it throws
					// ForeignKeyReferenceAlreadyHasValueException; change Supplier instead.
					if (this.supplier.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSupplierIdChanging(value);
					this.SendPropertyChanging("SupplierId");
					this.supplierId = value;
					this.SendPropertyChanged("SupplierId");
					this.OnSupplierIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Title", Storage="title", CanBeNull=true, DbType="VarChar(50)")]
		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				if ((this.title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging("Title");
					this.title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Description", Storage="description", CanBeNull=true, DbType="VarChar(50)")]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if ((this.description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging("Description");
					this.description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="createdBy", CanBeNull=true, DbType="VarChar(20)")]
		public string CreatedBy
		{
			get
			{
				return this.createdBy;
			}
			set
			{
				if ((this.createdBy != value))
				{
					this.OnCreatedByChanging(value);
					this.SendPropertyChanging("CreatedBy");
					this.createdBy = value;
					this.SendPropertyChanged("CreatedBy");
					this.OnCreatedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="createdDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this.createdDate;
			}
			set
			{
				if ((this.createdDate != value))
				{
					this.OnCreatedDateChanging(value);
					this.SendPropertyChanging("CreatedDate");
					this.createdDate = value;
					this.SendPropertyChanged("CreatedDate");
					this.OnCreatedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="modifiedBy", CanBeNull=true, DbType="VarChar(20)")]
		public string ModifiedBy
		{
			get
			{
				return this.modifiedBy;
			}
			set
			{
				if ((this.modifiedBy != value))
				{
					this.OnModifiedByChanging(value);
					this.SendPropertyChanging("ModifiedBy");
					this.modifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
					this.OnModifiedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="modifiedDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this.modifiedDate;
			}
			set
			{
				if ((this.modifiedDate != value))
				{
					this.OnModifiedDateChanging(value);
					this.SendPropertyChanging("ModifiedDate");
					this.modifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
					this.OnModifiedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Status", Storage="status", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> Status
		{
			get
			{
				return this.status;
			}
			set
			{
				if ((this.status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging("Status");
					this.status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Amount", Storage="amount", CanBeNull=true, DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this.amount;
			}
			set
			{
				if ((this.amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging("Amount");
					this.amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as its own column; the Supplier setter does not touch it, so it can differ from
		/// the assigned supplier.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SupplierName", Storage="supplierName", CanBeNull=true, DbType="VarChar(100)")]
		public string SupplierName
		{
			get
			{
				return this.supplierName;
			}
			set
			{
				if ((this.supplierName != value))
				{
					this.OnSupplierNameChanging(value);
					this.SendPropertyChanging("SupplierName");
					this.supplierName = value;
					this.SendPropertyChanged("SupplierName");
					this.OnSupplierNameChanged();
				}
			}
		}				
		
		/// <summary>
		/// This side is not the foreign key; changing InvoiceCode does not alter the contents of an
		/// already loaded set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Invoice_Tkt_InvoiceBind", Storage="tkt_InvoiceBind", ThisKey="InvoiceCode", OtherKey="InvoiceCode")]
		public EntitySet<Tkt_InvoiceBind> Tkt_InvoiceBind
		{
			get
			{
				return this.tkt_InvoiceBind;
			}
			set
			{
				// Assign copies the given items into the existing EntitySet rather than replacing
				// the field, so the callbacks registered in the constructor stay in place.
				this.tkt_InvoiceBind.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Supplier_Tkt_Invoice", Storage="supplier", ThisKey="SupplierId", OtherKey="SupplierId", IsForeignKey=true)]
		public Supplier Supplier
		{
			get
			{
				return this.supplier.Entity;
			}
			set
			{
				// The setter also proceeds when the reference was never loaded or assigned, even
				// if the value is unchanged: on a new invoice, assigning null enters the block,
				// marks the reference assigned and sets supplierId to null.
				Supplier previousValue = this.supplier.Entity;
				if (((previousValue != value) 
							|| (this.supplier.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Supplier");
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old supplier's collection,
						// so a callback that sets Supplier back to null finds nothing to change
						// and the setter does not run its body again.
						this.supplier.Entity = null;
						previousValue.Tkt_Invoice.Remove(this);
					}
					this.supplier.Entity = value;
					if ((value != null))
					{
						value.Tkt_Invoice.Add(this);
						// Writes the key field directly, skipping the SupplierId setter, which
						// would throw now that the reference is assigned; no SupplierId change
						// events are raised.
						this.supplierId = value.SupplierId;
					}
					else
					{
						// Detaching the supplier leaves the foreign key null rather than keeping
						// the old id.
						this.supplierId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Supplier");
				}
			}
		}
		
		/// <summary>
		/// Announces a change to the collection and then points the added child at this invoice.
		/// </summary>
		private void attach_Tkt_InvoiceBind(Tkt_InvoiceBind entity)
		{
			this.SendPropertyChanging("Tkt_InvoiceBind");
			entity.Tkt_Invoice = this;
		}
		
		/// <summary>
		/// Announces the change and clears the removed child's back reference.
		/// </summary>
		private void detach_Tkt_InvoiceBind(Tkt_InvoiceBind entity)
		{
			this.SendPropertyChanging("Tkt_InvoiceBind");
			entity.Tkt_Invoice = null;
		}
	}
	
	/// <summary>
	/// TicketSights对应表
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Map_TicketSight")]
	public partial class Map_TicketSight : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int iD;
		
		private string ticketCode;
		
		/// <summary>
		/// String key matched against Dest_Sight.SightId by the association below; both sides
		/// compare as VarChar(50) strings.
		/// </summary>
		private string sightId;

		/// <summary>
		/// Default EntityRef: no loaded or assigned value yet, so SightId stays writable until
		/// Dest_Sight is read or set.
		/// </summary>
		private EntityRef<Dest_Sight> dest_Sight;

		public Map_TicketSight()
		{
			this.dest_Sight = default(EntityRef<Dest_Sight>);
			OnCreated();
		}

		private PropertyChangingEventHandler PropertyChangingEvent;

		private PropertyChangedEventHandler PropertyChangedEvent;
		#region 可扩展性方法定义
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnTicketCodeChanging(string value);
		partial void OnTicketCodeChanged();
		partial void OnSightIdChanging(string value);
		partial void OnSightIdChanged();
    	#endregion
		
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler h = this.PropertyChangingEvent;
				PropertyChangingEventHandler h2;
				do {
					h2 = h;
					PropertyChangingEventHandler h3 = (PropertyChangingEventHandler) System.Delegate.Combine(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, h3, h2);
				} while ((h != h2));
			}
			remove
			{
				PropertyChangingEventHandler h = this.PropertyChangingEvent;
				PropertyChangingEventHandler h2;
				do {
					h2 = h;
					PropertyChangingEventHandler h3 = (PropertyChangingEventHandler) System.Delegate.Remove(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, h3, h2);
				} while ((h != h2));
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler h = this.PropertyChangedEvent;
				PropertyChangedEventHandler h2;
				do {
					h2 = h;
					PropertyChangedEventHandler h3 = (PropertyChangedEventHandler) System.Delegate.Combine(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, h3, h2);
				} while ((h != h2));
			}
			remove
			{
				PropertyChangedEventHandler h = this.PropertyChangedEvent;
				PropertyChangedEventHandler h2;
				do {
					h2 = h;
					PropertyChangedEventHandler h3 = (PropertyChangedEventHandler) System.Delegate.Remove(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, h3, h2);
				} while ((h != h2));
			}
		}
		
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChangingEvent != null))
			{
				this.PropertyChangingEvent(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChangedEvent != null))
			{
				this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="iD", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this.iD;
			}
			set
			{
				if ((this.iD != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging("ID");
					this.iD = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TicketCode", Storage="ticketCode", CanBeNull=true, DbType="VarChar(50)")]
		public string TicketCode
		{
			get
			{
				return this.ticketCode;
			}
			set
			{
				if ((this.ticketCode != value))
				{
					this.OnTicketCodeChanging(value);
					this.SendPropertyChanging("TicketCode");
					this.ticketCode = value;
					this.SendPropertyChanged("TicketCode");
					this.OnTicketCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SightId", Storage="sightId", CanBeNull=true, DbType="VarChar(50)")]
		public string SightId
		{
			get
			{
				return this.sightId;
			}
			set
			{
				if ((this.sightId != value))
				{
					// Same rule as SupplierId: once Dest_Sight is loaded or assigned, change the
					// association instead of the key, or this throws.
					if (this.dest_Sight.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSightIdChanging(value);
					this.SendPropertyChanging("SightId");
					this.sightId = value;
					this.SendPropertyChanged("SightId");
					this.OnSightIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the link; the setter below keeps sightId and the sight's
		/// Map_TicketSight collection consistent with the referenced sight.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Sight_Map_TicketSight", Storage="dest_Sight", ThisKey="SightId", OtherKey="SightId", IsForeignKey=true)]
		public Dest_Sight Dest_Sight
		{
			get
			{
				return this.dest_Sight.Entity;
			}
			set
			{
				Dest_Sight previousValue = this.dest_Sight.Entity;
				// As with Supplier, an unassigned reference lets even a same-value assignment
				// through, so setting null on a new row marks it assigned and sets sightId to
				// null.
				if (((previousValue != value) 
							|| (this.dest_Sight.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_Sight");
					if ((previousValue != null))
					{
						// Clearing this side first keeps any callback from the old sight's
						// collection from re-entering with a stale reference.
						this.dest_Sight.Entity = null;
						previousValue.Map_TicketSight.Remove(this);
					}
					this.dest_Sight.Entity = value;
					if ((value != null))
					{
						value.Map_TicketSight.Add(this);
						// Copies the key straight into the field so the SightId setter's
						// loaded-reference check is not hit.
						this.sightId = value.SightId;
					}
					else
					{
						// default(string) is null, so detaching the sight leaves SightId null.
						this.sightId = default(string);
					}
					this.SendPropertyChanged("Dest_Sight");
				}
			}
		}
	}
}
#pragma warning restore 1591
