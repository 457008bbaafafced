/*
 * Maps one row of dbo.Orders to a LINQ to SQL entity and exposes two child collections, Tkt_Order
 * and Tkt_OrderDetail. Both collections join on OrderNo rather than on the generated OrderId.
 * Every column except OrderId is nullable, so most properties are Nullable value types whose
 * setters compare with lifted operators. Each setter raises PropertyChanging before an actual
 * change and PropertyChanged after it, so a tracking DataContext can record originals and later
 * write only changed columns. The constructor builds both EntitySets with attach/detach callbacks
 * that point each child's Orders reference at this order, or clear it.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Orders")]
	public partial class Orders : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Identity primary key. It is 0 on a new order until the insert returns the
		/// database-assigned value.
		/// </summary>
		private int orderId;
		
		/// <summary>
		/// Nullable order code. Both child associations use it as their key, not orderId.
		/// </summary>
		private string orderNo;
		
		private System.Nullable<decimal> tolRe;
		
		private System.Nullable<decimal> tolDue;
		
		private System.Nullable<int> linkMan;
		
		private string linkManName;
		
		private System.Nullable<int> linkType;
		
		private string linkNum;
		
		private System.Nullable<int> state;
		
		private System.Nullable<int> createBy;
		
		private System.Nullable<System.DateTime> createTime;
		
		private System.Nullable<int> modifyBy;
		
		private System.Nullable<System.DateTime> modifyTime;
		
		private string remark;
		
		/// <summary>
		/// These child sets are keyed by OrderNo. Each add to or remove from them goes through the
		/// matching attach or detach method at the end of the class.
		/// </summary>
		private EntitySet<Tkt_Order> tkt_Order;
		
		private EntitySet<Tkt_OrderDetail> tkt_OrderDetail;
		
		public Orders()
		{
			// Both sets are created with their callbacks, so neither collection property is null
			// on a new order. The two statements share no state, so their order is free.
			this.tkt_Order = new EntitySet<Tkt_Order>(new Action<Tkt_Order>(this.attach_Tkt_Order), new Action<Tkt_Order>(this.detach_Tkt_Order));
			this.tkt_OrderDetail = new EntitySet<Tkt_OrderDetail>(new Action<Tkt_OrderDetail>(this.attach_Tkt_OrderDetail), new Action<Tkt_OrderDetail>(this.detach_Tkt_OrderDetail));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OrderId", Storage="orderId", DbType="Int NOT NULL IDENTITY", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true)]
		public int OrderId
		{
			get
			{
				return this.orderId;
			}
			set
			{
				// The inequality test means a repeated assignment of the same key raises no events
				// and is not recorded as a change.
				if ((this.orderId != value))
				{
					this.SendPropertyChanging("OrderId");
					this.orderId = value;
					this.SendPropertyChanged("OrderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OrderNo", Storage="orderNo", DbType="VarChar(50)", CanBeNull=true)]
		public string OrderNo
		{
			get
			{
				return this.orderNo;
			}
			set
			{
				if ((this.orderNo != value))
				{
					this.SendPropertyChanging("OrderNo");
					this.orderNo = value;
					this.SendPropertyChanged("OrderNo");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) has no fractional digits, so an amount such as 12.50 is not kept as 12.50
		/// in this column. The same applies to TolDue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TolRe", Storage="tolRe", DbType="Decimal(18,0)", CanBeNull=true)]
		public System.Nullable<decimal> TolRe
		{
			get
			{
				return this.tolRe;
			}
			set
			{
				// Lifted != on decimal?: changing null to 0 counts as a change and raises both
				// events, while null to null does not.
				if ((this.tolRe != value))
				{
					this.SendPropertyChanging("TolRe");
					this.tolRe = value;
					this.SendPropertyChanged("TolRe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TolDue", Storage="tolDue", DbType="Decimal(18,0)", CanBeNull=true)]
		public System.Nullable<decimal> TolDue
		{
			get
			{
				return this.tolDue;
			}
			set
			{
				if ((this.tolDue != value))
				{
					this.SendPropertyChanging("TolDue");
					this.tolDue = value;
					this.SendPropertyChanged("TolDue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LinkMan", Storage="linkMan", DbType="Int", CanBeNull=true)]
		public System.Nullable<int> LinkMan
		{
			get
			{
				return this.linkMan;
			}
			set
			{
				if ((this.linkMan != value))
				{
					this.SendPropertyChanging("LinkMan");
					this.linkMan = value;
					this.SendPropertyChanged("LinkMan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LinkManName", Storage="linkManName", DbType="VarChar(50)", CanBeNull=true)]
		public string LinkManName
		{
			get
			{
				return this.linkManName;
			}
			set
			{
				if ((this.linkManName != value))
				{
					this.SendPropertyChanging("LinkManName");
					this.linkManName = value;
					this.SendPropertyChanged("LinkManName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LinkType", Storage="linkType", DbType="Int", CanBeNull=true)]
		public System.Nullable<int> LinkType
		{
			get
			{
				return this.linkType;
			}
			set
			{
				if ((this.linkType != value))
				{
					this.SendPropertyChanging("LinkType");
					this.linkType = value;
					this.SendPropertyChanged("LinkType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LinkNum", Storage="linkNum", DbType="VarChar(50)", CanBeNull=true)]
		public string LinkNum
		{
			get
			{
				return this.linkNum;
			}
			set
			{
				if ((this.linkNum != value))
				{
					this.SendPropertyChanging("LinkNum");
					this.linkNum = value;
					this.SendPropertyChanged("LinkNum");
				}
			}
		}
		
		/// <summary>
		/// State is a plain nullable int. This class neither checks nor limits its values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="State", Storage="state", DbType="Int", CanBeNull=true)]
		public System.Nullable<int> State
		{
			get
			{
				return this.state;
			}
			set
			{
				if ((this.state != value))
				{
					this.SendPropertyChanging("State");
					this.state = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreateBy", Storage="createBy", DbType="Int", CanBeNull=true)]
		public System.Nullable<int> CreateBy
		{
			get
			{
				return this.createBy;
			}
			set
			{
				if ((this.createBy != value))
				{
					this.SendPropertyChanging("CreateBy");
					this.createBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
		/// <summary>
		/// The creator and creation time columns are nullable here, so nothing in this class
		/// requires them to be set before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreateTime", Storage="createTime", DbType="DateTime", CanBeNull=true)]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this.createTime;
			}
			set
			{
				if ((this.createTime != value))
				{
					this.SendPropertyChanging("CreateTime");
					this.createTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifyBy", Storage="modifyBy", DbType="Int", CanBeNull=true)]
		public System.Nullable<int> ModifyBy
		{
			get
			{
				return this.modifyBy;
			}
			set
			{
				if ((this.modifyBy != value))
				{
					this.SendPropertyChanging("ModifyBy");
					this.modifyBy = value;
					this.SendPropertyChanged("ModifyBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifyTime", Storage="modifyTime", DbType="DateTime", CanBeNull=true)]
		public System.Nullable<System.DateTime> ModifyTime
		{
			get
			{
				return this.modifyTime;
			}
			set
			{
				if ((this.modifyTime != value))
				{
					this.SendPropertyChanging("ModifyTime");
					this.modifyTime = value;
					this.SendPropertyChanged("ModifyTime");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison
		/// on update, because SQL Server text cannot be compared with =.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Remark", Storage="remark", DbType="Text", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this.remark;
			}
			set
			{
				if ((this.remark != value))
				{
					this.SendPropertyChanging("Remark");
					this.remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		/// <summary>
		/// Tkt_Order rows belong to this order when their OrderNo equals this order's OrderNo. The
		/// generated OrderId plays no part in the link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Orders_Tkt_Order", Storage="tkt_Order", ThisKey="OrderNo", OtherKey="OrderNo")]
		public EntitySet<Tkt_Order> Tkt_Order
		{
			get
			{
				return this.tkt_Order;
			}
			set
			{
				// Assign replaces the items of the existing set instead of the set itself, so the
				// attach and detach callbacks run for each ticket order.
				this.tkt_Order.Assign(value);
			}
		}
		
		/// <summary>
		/// Joins detail rows by the same OrderNo value as Tkt_Order, so both child collections
		/// follow the same key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Orders_Tkt_OrderDetail", Storage="tkt_OrderDetail", ThisKey="OrderNo", OtherKey="OrderNo")]
		public EntitySet<Tkt_OrderDetail> Tkt_OrderDetail
		{
			get
			{
				return this.tkt_OrderDetail;
			}
			set
			{
				// As with Tkt_Order, Assign keeps the same EntitySet instance, so its callbacks
				// stay in effect.
				this.tkt_OrderDetail.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when a handler exists. With no listener, the call is a no-op.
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
		
		/// <summary>
		/// Runs when a ticket order is added. It raises the changing event for the collection, then
		/// sets the child's Orders reference to this order.
		/// </summary>
		private void attach_Tkt_Order(Tkt_Order entity)
		{
			this.SendPropertyChanging("Tkt_Order");
			entity.Orders = this;
		}
		
		/// <summary>
		/// Runs when a ticket order is removed. It raises the changing event, then clears the
		/// child's Orders reference.
		/// </summary>
		private void detach_Tkt_Order(Tkt_Order entity)
		{
			this.SendPropertyChanging("Tkt_Order");
			entity.Orders = null;
		}
		
		/// <summary>
		/// Same pattern for detail rows: it signals the collection change, then links the detail
		/// back to this order.
		/// </summary>
		private void attach_Tkt_OrderDetail(Tkt_OrderDetail entity)
		{
			this.SendPropertyChanging("Tkt_OrderDetail");
			entity.Orders = this;
		}
		
		/// <summary>
		/// Signals the collection change, then sets the removed detail's Orders reference to null.
		/// </summary>
		private void detach_Tkt_OrderDetail(Tkt_OrderDetail entity)
		{
			this.SendPropertyChanging("Tkt_OrderDetail");
			entity.Orders = null;
		}
	}
}
#pragma warning restore 1591
