/*
 * Maps each row of the dbo.VT_Delivery table to an object that LINQ to SQL can track. Every column
 * setter follows the same steps: it skips values equal to the current one, calls a partial
 * "Changing" hook, raises PropertyChanging, stores the value, raises PropertyChanged, then calls a
 * partial "Changed" hook. The OrdersCode column and the VT_Orders1 reference are two views of the
 * same link to an order. Once that reference is loaded or assigned, the link can only be changed
 * through VT_Orders1, which keeps the key and the order's VT_Delivery1 collection in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Delivery")]
	public partial class VT_Delivery : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance serves every PropertyChanging event, so no object is allocated per
		/// assignment, but listeners get an empty property name and cannot tell which member is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// The database fills this identity key. AutoSync.OnInsert copies the generated value back
		/// after an insert, so a new object holds 0 until it is submitted.
		/// </summary>
		private long _InvoiceDeliveryId;

		private string _InvoiceDeliveryCode;

		/// <summary>
		/// The foreign key behind VT_Orders1. The association setter writes this field directly, so
		/// it can change without an OrdersCode notification.
		/// </summary>
		private string _OrdersCode;

		private string _LinkManName;

		private string _LinkManNum;

		private string _DeliveryAddress;

		private string _DeliveryDemand;

		private string _DeliveryMan;

		private System.Nullable<int> _IsDelivery;

		/// <summary>
		/// Starts empty, with HasLoadedOrAssignedValue false; both the OrdersCode guard and the
		/// VT_Orders1 setter depend on that flag.
		/// </summary>
		private EntityRef<VT_Orders> _VT_Orders1;

		#region 可扩展性方法定义
    /// <summary>
    /// These partial methods are hooks for another part of this partial class. A call to a hook
    /// that has no body is removed by the compiler, so unused hooks cost nothing.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnInvoiceDeliveryIdChanging(long value);
    partial void OnInvoiceDeliveryIdChanged();
    partial void OnInvoiceDeliveryCodeChanging(string value);
    partial void OnInvoiceDeliveryCodeChanged();
    partial void OnOrdersCodeChanging(string value);
    partial void OnOrdersCodeChanged();
    partial void OnLinkManNameChanging(string value);
    partial void OnLinkManNameChanged();
    partial void OnLinkManNumChanging(string value);
    partial void OnLinkManNumChanged();
    partial void OnDeliveryAddressChanging(string value);
    partial void OnDeliveryAddressChanged();
    partial void OnDeliveryDemandChanging(string value);
    partial void OnDeliveryDemandChanged();
    partial void OnDeliveryManChanging(string value);
    partial void OnDeliveryManChanged();
    partial void OnIsDeliveryChanging(System.Nullable<int> value);
    partial void OnIsDeliveryChanged();
    #endregion
		
		public VT_Delivery()
		{
			// Resets the reference to the empty state, so the order link starts neither loaded nor
			// assigned.
			this._VT_Orders1 = default(EntityRef<VT_Orders>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDeliveryId", AutoSync=AutoSync.OnInsert, DbType="bigint NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long InvoiceDeliveryId
		{
			get
			{
				return this._InvoiceDeliveryId;
			}
			set
			{
				// The equality test means that assigning the current value raises no events and
				// calls no hooks.
				if ((this._InvoiceDeliveryId != value))
				{
					this.OnInvoiceDeliveryIdChanging(value);
					this.SendPropertyChanging();
					this._InvoiceDeliveryId = value;
					this.SendPropertyChanged("InvoiceDeliveryId");
					this.OnInvoiceDeliveryIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDeliveryCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InvoiceDeliveryCode
		{
			get
			{
				return this._InvoiceDeliveryCode;
			}
			set
			{
				// String != compares by content, so assigning an equal string that is a different
				// instance is still treated as no change.
				if ((this._InvoiceDeliveryCode != value))
				{
					this.OnInvoiceDeliveryCodeChanging(value);
					this.SendPropertyChanging();
					this._InvoiceDeliveryCode = value;
					this.SendPropertyChanged("InvoiceDeliveryCode");
					this.OnInvoiceDeliveryCodeChanged();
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
					// Once the order reference has been loaded or assigned, changing only the raw
					// key would make it disagree with the referenced order, so the setter throws
					// instead; change the link through VT_Orders1.
					if (this._VT_Orders1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrdersCodeChanging(value);
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
					this.OnOrdersCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManName", DbType="VarChar(50)")]
		public string LinkManName
		{
			get
			{
				return this._LinkManName;
			}
			set
			{
				if ((this._LinkManName != value))
				{
					this.OnLinkManNameChanging(value);
					this.SendPropertyChanging();
					this._LinkManName = value;
					this.SendPropertyChanged("LinkManName");
					this.OnLinkManNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkManNum", DbType="VarChar(20)")]
		public string LinkManNum
		{
			get
			{
				return this._LinkManNum;
			}
			set
			{
				if ((this._LinkManNum != value))
				{
					this.OnLinkManNumChanging(value);
					this.SendPropertyChanging();
					this._LinkManNum = value;
					this.SendPropertyChanged("LinkManNum");
					this.OnLinkManNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress", DbType="VarChar(500)")]
		public string DeliveryAddress
		{
			get
			{
				return this._DeliveryAddress;
			}
			set
			{
				if ((this._DeliveryAddress != value))
				{
					this.OnDeliveryAddressChanging(value);
					this.SendPropertyChanging();
					this._DeliveryAddress = value;
					this.SendPropertyChanged("DeliveryAddress");
					this.OnDeliveryAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDemand", DbType="VarChar(500)")]
		public string DeliveryDemand
		{
			get
			{
				return this._DeliveryDemand;
			}
			set
			{
				if ((this._DeliveryDemand != value))
				{
					this.OnDeliveryDemandChanging(value);
					this.SendPropertyChanging();
					this._DeliveryDemand = value;
					this.SendPropertyChanged("DeliveryDemand");
					this.OnDeliveryDemandChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryMan", DbType="varchar(50)")]
		public string DeliveryMan
		{
			get
			{
				return this._DeliveryMan;
			}
			set
			{
				if ((this._DeliveryMan != value))
				{
					this.OnDeliveryManChanging(value);
					this.SendPropertyChanging();
					this._DeliveryMan = value;
					this.SendPropertyChanged("DeliveryMan");
					this.OnDeliveryManChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDelivery", DbType="int")]
		public System.Nullable<int> IsDelivery
		{
			get
			{
				return this._IsDelivery;
			}
			set
			{
				// Nullable comparison treats null and 0 as different, so changing null to 0 raises
				// both events.
				if ((this._IsDelivery != value))
				{
					this.OnIsDeliveryChanging(value);
					this.SendPropertyChanging();
					this._IsDelivery = value;
					this.SendPropertyChanged("IsDelivery");
					this.OnIsDeliveryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Delivery", Storage="_VT_Orders1", ThisKey="OrdersCode", OtherKey="OrdersCode", IsForeignKey=true)]
		public VT_Orders VT_Orders1
		{
			get
			{
				return this._VT_Orders1.Entity;
			}
			set
			{
				VT_Orders previousValue = this._VT_Orders1.Entity;
				// The setter also runs when the new value equals the old one if the reference was
				// never loaded or assigned. For example, assigning null to a fresh object still
				// marks the reference as assigned and clears OrdersCode.
				if (((previousValue != value) 
							|| (this._VT_Orders1.HasLoadedOrAssignedValue == false)))
				{
					// Only this single PropertyChanging is raised for both the reference and the
					// key it rewrites.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this delivery is removed from the
						// previous order's VT_Delivery1 collection, so each side is detached
						// before the other is updated.
						this._VT_Orders1.Entity = null;
						previousValue.VT_Delivery1.Remove(this);
					}
					this._VT_Orders1.Entity = value;
					if ((value != null))
					{
						// The new order's collection gains this delivery, and the key is copied
						// from it. For example, assigning an order whose OrdersCode is "X" sets
						// OrdersCode to "X" but raises a notification only for "VT_Orders1".
						value.VT_Delivery1.Add(this);
						this._OrdersCode = value.OrdersCode;
					}
					else
					{
						// A null order leaves both the reference and the OrdersCode key null.
						this._OrdersCode = default(string);
					}
					this.SendPropertyChanged("VT_Orders1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every listener receives the shared empty-name args described above.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, this one allocates new args that carry the property's
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
