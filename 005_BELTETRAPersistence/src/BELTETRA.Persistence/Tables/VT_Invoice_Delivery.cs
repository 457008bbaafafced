/*
 * Maps each row of the dbo.VT_Invoice_Delivery table to an object that LINQ to SQL can load, track
 * and save, holding delivery and invoice details for one order. Each column setter stores a value
 * only when it differs, raising PropertyChanging before the store and PropertyChanged after, so a
 * change tracker subscribed to these events sees only real edits. The row is tied to its parent
 * VT_Orders through OrdersCode. The OrdersCode column and the VT_Orders reference are kept in
 * step: once the reference is loaded or assigned, the key can only change by assigning VT_Orders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Invoice_Delivery")]
	public class VT_Invoice_Delivery : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// subscribers learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _InvoiceDeliveryId;
		
		private string _InvoiceDeliveryCode;
		
		private string _OrdersCode;
		
		private int _IsDelivery;
		
		private string _LinkManName;
		
		private string _LinkManNum;
		
		private string _DeliveryAddress;
		
		private string _DeliveryDemand;
		
		private int _IsInvoice;
		
		private string _InvoiceHead;
		
		private string _InvoiceItem;
		
		/// <summary>
		/// Holds the parent order. Whether it has been loaded or assigned decides whether
		/// OrdersCode may still be set directly.
		/// </summary>
		private EntityRef<VT_Orders> _VT_Orders;

		public VT_Invoice_Delivery()
		{
			// Starts with nothing loaded or assigned, so OrdersCode can be set freely on a new
			// object until VT_Orders is read through a context or assigned.
			this._VT_Orders = default(EntityRef<VT_Orders>);
		}
		
		/// <summary>
		/// Database identity key: a new object holds 0 until insert, when AutoSync.OnInsert writes
		/// the generated value back into this field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDeliveryId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int InvoiceDeliveryId
		{
			get
			{
				return this._InvoiceDeliveryId;
			}
			set
			{
				// Assigning the value already held raises no events, so the row is not marked as
				// modified; PropertyChanging fires before the store so a tracker can capture the
				// old value first.
				if ((this._InvoiceDeliveryId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDeliveryId = value;
					this.SendPropertyChanged("InvoiceDeliveryId");
				}
			}
		}
		
		/// <summary>
		/// The mapping declares the column non-nullable, but nothing in this setter rejects null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDeliveryCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InvoiceDeliveryCode
		{
			get
			{
				return this._InvoiceDeliveryCode;
			}
			set
			{
				if ((this._InvoiceDeliveryCode != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDeliveryCode = value;
					this.SendPropertyChanged("InvoiceDeliveryCode");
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
					// After the parent is loaded or assigned, setting the key directly throws
					// ForeignKeyReferenceAlreadyHasValueException, so the key cannot disagree with
					// the referenced order.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDelivery", DbType="Int NOT NULL")]
		public int IsDelivery
		{
			get
			{
				return this._IsDelivery;
			}
			set
			{
				if ((this._IsDelivery != value))
				{
					this.SendPropertyChanging();
					this._IsDelivery = value;
					this.SendPropertyChanged("IsDelivery");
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
					this.SendPropertyChanging();
					this._LinkManName = value;
					this.SendPropertyChanged("LinkManName");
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
					this.SendPropertyChanging();
					this._LinkManNum = value;
					this.SendPropertyChanged("LinkManNum");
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
					this.SendPropertyChanging();
					this._DeliveryAddress = value;
					this.SendPropertyChanged("DeliveryAddress");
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
					this.SendPropertyChanging();
					this._DeliveryDemand = value;
					this.SendPropertyChanged("DeliveryDemand");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInvoice", DbType="Int NOT NULL")]
		public int IsInvoice
		{
			get
			{
				return this._IsInvoice;
			}
			set
			{
				if ((this._IsInvoice != value))
				{
					this.SendPropertyChanging();
					this._IsInvoice = value;
					this.SendPropertyChanged("IsInvoice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceHead", DbType="VarChar(100)")]
		public string InvoiceHead
		{
			get
			{
				return this._InvoiceHead;
			}
			set
			{
				if ((this._InvoiceHead != value))
				{
					this.SendPropertyChanging();
					this._InvoiceHead = value;
					this.SendPropertyChanged("InvoiceHead");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceItem", DbType="VarChar(100)")]
		public string InvoiceItem
		{
			get
			{
				return this._InvoiceItem;
			}
			set
			{
				if ((this._InvoiceItem != value))
				{
					this.SendPropertyChanging();
					this._InvoiceItem = value;
					this.SendPropertyChanged("InvoiceItem");
				}
			}
		}
		
		/// <summary>
		/// Links this row's OrdersCode to the parent's OrdersCode. The setter updates both the
		/// parent's VT_Invoice_Delivery collection and the key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Invoice_Delivery", Storage="_VT_Orders", ThisKey="OrdersCode", OtherKey="OrdersCode", IsForeignKey=true)]
		public VT_Orders VT_Orders
		{
			get
			{
				return this._VT_Orders.Entity;
			}
			set
			{
				VT_Orders previousValue = this._VT_Orders.Entity;
				// Also runs when the reference has never been loaded or assigned. Assigning null
				// to an untouched reference therefore still marks it assigned and clears the key.
				if (((previousValue != value) 
							|| (this._VT_Orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old parent's
						// collection, so any assignment of null made during that removal finds no
						// change and returns instead of looping.
						this._VT_Orders.Entity = null;
						previousValue.VT_Invoice_Delivery.Remove(this);
					}
					this._VT_Orders.Entity = value;
					if ((value != null))
					{
						value.VT_Invoice_Delivery.Add(this);
						// The key is written straight to the field, because the OrdersCode setter
						// would throw now that the reference is assigned.
						this._OrdersCode = value.OrdersCode;
					}
					else
					{
						// Detaching leaves the key null even though the column is NOT NULL.
						this._OrdersCode = default(string);
					}
					this.SendPropertyChanged("VT_Orders");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args. Each column setter calls this
		/// before storing a new value.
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
				// Builds new args for each call, carrying the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
