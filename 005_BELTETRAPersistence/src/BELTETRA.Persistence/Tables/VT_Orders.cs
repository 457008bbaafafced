/*
 * Maps the dbo.VT_Orders table for LINQ to SQL and holds what every other VT_Orders file depends
 * on: the identity key, the OrdersCode business key, the required int and date columns, the two
 * change events and the SendPropertyChanging and SendPropertyChanged helpers. Nine EntitySet
 * collections hold child rows joined on OrdersCode rather than on OrderId. Each setter compares
 * the old and new value, raises PropertyChanging before writing the field and PropertyChanged
 * after, which lets a DataContext record the original state before it is overwritten. Adding or
 * removing a child through a set runs the matching attach or detach method, which points the
 * child's back-reference at this order or clears it.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Orders")]
	public partial class VT_Orders : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance is reused for every PropertyChanging raise, whatever member is
		/// changing, so no object is allocated per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Zero on a new object until the database assigns the identity value on insert.
		/// </summary>
		private long _OrderId;
		
		/// <summary>
		/// Every association below uses this string as its key, matched to the child's own
		/// OrdersCode column.
		/// </summary>
		private string _OrdersCode;
		
		private EntitySet<VT_OrdersDetail> _VT_OrdersDetail;
		
		private EntitySet<VT_Traveller> _VT_Traveller;
		
		private EntitySet<VT_Traveller_Visa> _VT_Traveller_Visa;
		
		private EntitySet<VT_Delivery> _VT_Delivery1;
		
		private EntitySet<VT_Invoice_Delivery> _VT_Invoice_Delivery;
		
		private EntitySet<VT_InteriorRemark> _VT_InteriorRemark;
		
		private EntitySet<VT_Orders_Get> _VT_Orders_Get;
		
		private EntitySet<VT_ProceedsRefund> _VT_ProceedsRefund;
		
		private EntitySet<VT_Request_Refund> _VT_Request_Refund;
		
		private int _OrderSource;
		
		private int _ProductType;
		
		private int _OperateState;
		
		private int _IsSum;
		
		private System.DateTime _CreateDate;
		
		private System.Nullable<System.Guid> _Sellers;
		
		private int _OrderState;
		
		/// <summary>
		/// Creates all nine sets up front so the association getters never return null. Each set
		/// gets the attach and detach callbacks that keep the child's back-reference in step.
		/// </summary>
		public VT_Orders()
		{
			this._VT_OrdersDetail = new EntitySet<VT_OrdersDetail>(new Action<VT_OrdersDetail>(this.attach_VT_OrdersDetail), new Action<VT_OrdersDetail>(this.detach_VT_OrdersDetail));
			this._VT_Traveller = new EntitySet<VT_Traveller>(new Action<VT_Traveller>(this.attach_VT_Traveller), new Action<VT_Traveller>(this.detach_VT_Traveller));
			this._VT_Traveller_Visa = new EntitySet<VT_Traveller_Visa>(new Action<VT_Traveller_Visa>(this.attach_VT_Traveller_Visa), new Action<VT_Traveller_Visa>(this.detach_VT_Traveller_Visa));
			this._VT_Delivery1 = new EntitySet<VT_Delivery>(new Action<VT_Delivery>(this.attach_VT_Delivery1), new Action<VT_Delivery>(this.detach_VT_Delivery1));
			this._VT_Invoice_Delivery = new EntitySet<VT_Invoice_Delivery>(new Action<VT_Invoice_Delivery>(this.attach_VT_Invoice_Delivery), new Action<VT_Invoice_Delivery>(this.detach_VT_Invoice_Delivery));
			this._VT_InteriorRemark = new EntitySet<VT_InteriorRemark>(new Action<VT_InteriorRemark>(this.attach_VT_InteriorRemark), new Action<VT_InteriorRemark>(this.detach_VT_InteriorRemark));
			this._VT_Orders_Get = new EntitySet<VT_Orders_Get>(new Action<VT_Orders_Get>(this.attach_VT_Orders_Get), new Action<VT_Orders_Get>(this.detach_VT_Orders_Get));
			this._VT_ProceedsRefund = new EntitySet<VT_ProceedsRefund>(new Action<VT_ProceedsRefund>(this.attach_VT_ProceedsRefund), new Action<VT_ProceedsRefund>(this.detach_VT_ProceedsRefund));
			this._VT_Request_Refund = new EntitySet<VT_Request_Refund>(new Action<VT_Request_Refund>(this.attach_VT_Request_Refund), new Action<VT_Request_Refund>(this.detach_VT_Request_Refund));
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the IDENTITY column supplies the value and
		/// LINQ to SQL copies it back into _OrderId after the insert. A value set before insert is
		/// not sent in the INSERT and is replaced afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long OrderId
		{
			get
			{
				return this._OrderId;
			}
			set
			{
				if ((this._OrderId != value))
				{
					this.SendPropertyChanging();
					this._OrderId = value;
					this.SendPropertyChanged("OrderId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required; a new order's field starts as null, so it
		/// must be set before the row is inserted.
		/// </summary>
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
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
		/// <summary>
		/// Links to VT_OrdersDetail rows whose OrdersCode equals this order's OrdersCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_OrdersDetail", Storage="_VT_OrdersDetail", ThisKey="OrdersCode", OtherKey="OrdersCode")]
		public EntitySet<VT_OrdersDetail> VT_OrdersDetail
		{
			get
			{
				return this._VT_OrdersDetail;
			}
			set
			{
				// Assign replaces the contents of the existing set with the given items rather
				// than swapping the set object, so the attach and detach callbacks run for the
				// items added and removed.
				this._VT_OrdersDetail.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Traveller", Storage="_VT_Traveller", ThisKey="OrdersCode", OtherKey="OrdersCode")]
		public EntitySet<VT_Traveller> VT_Traveller
		{
			get
			{
				return this._VT_Traveller;
			}
			set
			{
				this._VT_Traveller.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Traveller_Visa", Storage="_VT_Traveller_Visa", ThisKey="OrdersCode", OtherKey="OrdersCode")]
		public EntitySet<VT_Traveller_Visa> VT_Traveller_Visa
		{
			get
			{
				return this._VT_Traveller_Visa;
			}
			set
			{
				this._VT_Traveller_Visa.Assign(value);
			}
		}
		
		/// <summary>
		/// The property and its field carry a 1 suffix, and the callbacks set
		/// VT_Delivery.VT_Orders1 rather than VT_Orders. The association VT_Orders_VT_Delivery
		/// still links through OrdersCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Delivery", Storage="_VT_Delivery1", ThisKey="OrdersCode", OtherKey="OrdersCode")]
		public EntitySet<VT_Delivery> VT_Delivery1
		{
			get
			{
				return this._VT_Delivery1;
			}
			set
			{
				this._VT_Delivery1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Invoice_Delivery", Storage="_VT_Invoice_Delivery", ThisKey="OrdersCode", OtherKey="OrdersCode")]
		public EntitySet<VT_Invoice_Delivery> VT_Invoice_Delivery
		{
			get
			{
				return this._VT_Invoice_Delivery;
			}
			set
			{
				this._VT_Invoice_Delivery.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_InteriorRemark", Storage="_VT_InteriorRemark", ThisKey="OrdersCode", OtherKey="OrdersCode")]
		public EntitySet<VT_InteriorRemark> VT_InteriorRemark
		{
			get
			{
				return this._VT_InteriorRemark;
			}
			set
			{
				this._VT_InteriorRemark.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Orders_Get", Storage="_VT_Orders_Get", ThisKey="OrdersCode", OtherKey="OrdersCode")]
		public EntitySet<VT_Orders_Get> VT_Orders_Get
		{
			get
			{
				return this._VT_Orders_Get;
			}
			set
			{
				this._VT_Orders_Get.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_ProceedsRefund", Storage="_VT_ProceedsRefund", ThisKey="OrdersCode", OtherKey="OrdersCode")]
		public EntitySet<VT_ProceedsRefund> VT_ProceedsRefund
		{
			get
			{
				return this._VT_ProceedsRefund;
			}
			set
			{
				this._VT_ProceedsRefund.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Request_Refund", Storage="_VT_Request_Refund", ThisKey="OrdersCode", OtherKey="OrdersCode")]
		public EntitySet<VT_Request_Refund> VT_Request_Refund
		{
			get
			{
				return this._VT_Request_Refund;
			}
			set
			{
				this._VT_Request_Refund.Assign(value);
			}
		}
		
		/// <summary>
		/// OrderSource, ProductType, OperateState, IsSum and OrderState are required ints with no
		/// range check here; a new object carries 0 for each until assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderSource", DbType="Int NOT NULL")]
		public int OrderSource
		{
			get
			{
				return this._OrderSource;
			}
			set
			{
				if ((this._OrderSource != value))
				{
					this.SendPropertyChanging();
					this._OrderSource = value;
					this.SendPropertyChanged("OrderSource");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductType", DbType="Int NOT NULL")]
		public int ProductType
		{
			get
			{
				return this._ProductType;
			}
			set
			{
				if ((this._ProductType != value))
				{
					this.SendPropertyChanging();
					this._ProductType = value;
					this.SendPropertyChanged("ProductType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateState", DbType="Int NOT NULL")]
		public int OperateState
		{
			get
			{
				return this._OperateState;
			}
			set
			{
				if ((this._OperateState != value))
				{
					this.SendPropertyChanging();
					this._OperateState = value;
					this.SendPropertyChanged("OperateState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSum", DbType="Int NOT NULL")]
		public int IsSum
		{
			get
			{
				return this._IsSum;
			}
			set
			{
				if ((this._IsSum != value))
				{
					this.SendPropertyChanging();
					this._IsSum = value;
					this.SendPropertyChanged("IsSum");
				}
			}
		}
		
		/// <summary>
		/// Required DateTime: a new object's DateTime.MinValue lies before the earliest value SQL
		/// Server's DateTime type accepts, so it must be assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		/// <summary>
		/// A nullable Guid mapped to UniqueIdentifier; despite the plural name it holds a single
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sellers", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Sellers
		{
			get
			{
				return this._Sellers;
			}
			set
			{
				if ((this._Sellers != value))
				{
					this.SendPropertyChanging();
					this._Sellers = value;
					this.SendPropertyChanged("Sellers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderState", DbType="Int NOT NULL")]
		public int OrderState
		{
			get
			{
				return this._OrderState;
			}
			set
			{
				if ((this._OrderState != value))
				{
					this.SendPropertyChanging();
					this._OrderState = value;
					this.SendPropertyChanged("OrderState");
				}
			}
		}
		
		/// <summary>
		/// Raised before a value changes; LINQ to SQL subscribes to it to learn that the entity is
		/// about to be modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a value changes, naming the property; attach and detach raise only the
		/// changing event.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skips the raise when there are no subscribers, and sends the one shared args object
		/// whatever member changed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new args object per call. Each setter passes its own property name as a
		/// literal, so a renamed property needs its literal renamed too.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the set when a detail is added: it first sends the changing notice for this
		/// order, then points the detail's VT_Orders reference back here so both sides agree.
		/// </summary>
		private void attach_VT_OrdersDetail(VT_OrdersDetail entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = this;
		}
		
		/// <summary>
		/// Called on removal: clears the detail's back-reference after the changing notice; nothing
		/// here deletes the detail row.
		/// </summary>
		private void detach_VT_OrdersDetail(VT_OrdersDetail entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = null;
		}
		
		/// <summary>
		/// The remaining pairs follow the same order for their child types: changing notice first,
		/// then set or clear the child's reference to this order.
		/// </summary>
		private void attach_VT_Traveller(VT_Traveller entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = this;
		}
		
		private void detach_VT_Traveller(VT_Traveller entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = null;
		}
		
		private void attach_VT_Traveller_Visa(VT_Traveller_Visa entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = this;
		}
		
		private void detach_VT_Traveller_Visa(VT_Traveller_Visa entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = null;
		}
		
		/// <summary>
		/// Delivery children are linked through VT_Orders1, matching the 1 suffix on this side.
		/// </summary>
		private void attach_VT_Delivery1(VT_Delivery entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders1 = this;
		}
		
		private void detach_VT_Delivery1(VT_Delivery entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders1 = null;
		}
		
		private void attach_VT_Invoice_Delivery(VT_Invoice_Delivery entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = this;
		}
		
		private void detach_VT_Invoice_Delivery(VT_Invoice_Delivery entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = null;
		}
		
		private void attach_VT_InteriorRemark(VT_InteriorRemark entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = this;
		}
		
		private void detach_VT_InteriorRemark(VT_InteriorRemark entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = null;
		}
		
		private void attach_VT_Orders_Get(VT_Orders_Get entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = this;
		}
		
		private void detach_VT_Orders_Get(VT_Orders_Get entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = null;
		}
		
		private void attach_VT_ProceedsRefund(VT_ProceedsRefund entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = this;
		}
		
		private void detach_VT_ProceedsRefund(VT_ProceedsRefund entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = null;
		}
		
		private void attach_VT_Request_Refund(VT_Request_Refund entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = this;
		}
		
		/// <summary>
		/// Last detach pair: a refund request loses its reference to this order when removed from
		/// VT_Request_Refund.
		/// </summary>
		private void detach_VT_Request_Refund(VT_Request_Refund entity)
		{
			this.SendPropertyChanging();
			entity.VT_Orders = null;
		}
	}
}
#pragma warning restore 1591
