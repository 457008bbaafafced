/*
 * Maps each row of dbo.VT_Traveller to a LINQ to SQL entity for one traveller on an order. It
 * carries personal, identity-card and visa fields, plus create and modify timestamps. The
 * traveller belongs to one VT_Orders through OrdersCode and owns three child collections keyed by
 * TravellerCode: insurance, visa and order-detail rows. Column setters raise PropertyChanging and
 * PropertyChanged only when the value differs. Adding a child to or removing it from a collection
 * goes through the attach and detach callbacks wired in the constructor, which point the child
 * back at this traveller or clear it. Assigning VT_Orders keeps the parent's VT_Traveller
 * collection and OrdersCode consistent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Traveller")]
	public class VT_Traveller : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging event. Its empty property name does not say which
		/// member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// A 64-bit key, unlike the int key used by VT_Invoice_Delivery.
		/// </summary>
		private long _TravellerId;
		
		private string _TravellerCode;
		
		private string _OrdersCode;
		
		private string _TravellerName;
		
		private System.Nullable<System.DateTime> _TravellerBirthday;
		
		private System.Nullable<int> _TravellerSex;
		
		private string _TravellerMobile;
		
		private System.Nullable<int> _CardType;
		
		private string _CardNum;
		
		private System.Nullable<int> _IsOneRoom;
		
		private System.Nullable<int> _IsAvlid;
		
		private System.Nullable<int> _VisaType;
		
		private System.Nullable<int> _PassengerId;
		
		private System.Nullable<int> _TravellerType;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		private string _PinYin;

		/// <summary>
		/// The three child sets are matched on TravellerCode, not on TravellerId.
		/// </summary>
		private EntitySet<VT_Traveller_Insurance> _VT_Traveller_Insurance;
		
		private EntitySet<VT_Traveller_Visa> _VT_Traveller_Visa;
		
		private EntitySet<VT_OrdersDetail> _VT_OrdersDetail;
		
		private EntityRef<VT_Orders> _VT_Orders;

		public VT_Traveller()
		{
			// Each set gets an add callback and a remove callback. Adding a child to a set makes
			// the child point back at this traveller, and removing it clears that link.
			this._VT_Traveller_Insurance = new EntitySet<VT_Traveller_Insurance>(new Action<VT_Traveller_Insurance>(this.attach_VT_Traveller_Insurance), new Action<VT_Traveller_Insurance>(this.detach_VT_Traveller_Insurance));
			this._VT_Traveller_Visa = new EntitySet<VT_Traveller_Visa>(new Action<VT_Traveller_Visa>(this.attach_VT_Traveller_Visa), new Action<VT_Traveller_Visa>(this.detach_VT_Traveller_Visa));
			this._VT_OrdersDetail = new EntitySet<VT_OrdersDetail>(new Action<VT_OrdersDetail>(this.attach_VT_OrdersDetail), new Action<VT_OrdersDetail>(this.detach_VT_OrdersDetail));
			// Starts with nothing loaded or assigned, so OrdersCode can be set directly on a new
			// object until the parent is loaded or assigned.
			this._VT_Orders = default(EntityRef<VT_Orders>);
		}
		
		/// <summary>
		/// Database identity: 0 on a new object until insert, when AutoSync.OnInsert copies the
		/// generated value back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerId", AutoSync=AutoSync.OnInsert, DbType="Bigint NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long TravellerId
		{
			get
			{
				return this._TravellerId;
			}
			set
			{
				if ((this._TravellerId != value))
				{
					this.SendPropertyChanging();
					this._TravellerId = value;
					this.SendPropertyChanged("TravellerId");
				}
			}
		}
		
		/// <summary>
		/// The child collections join on this code. The setter changes only this field and raises
		/// events; it does not rewrite the key on children already in the sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TravellerCode
		{
			get
			{
				return this._TravellerCode;
			}
			set
			{
				if ((this._TravellerCode != value))
				{
					this.SendPropertyChanging();
					this._TravellerCode = value;
					this.SendPropertyChanged("TravellerCode");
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
					// Once the parent order is loaded or assigned, changing the key directly
					// throws ForeignKeyReferenceAlreadyHasValueException; assign VT_Orders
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerName", DbType="VarChar(50)")]
		public string TravellerName
		{
			get
			{
				return this._TravellerName;
			}
			set
			{
				if ((this._TravellerName != value))
				{
					this.SendPropertyChanging();
					this._TravellerName = value;
					this.SendPropertyChanged("TravellerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerBirthday", DbType="DateTime")]
		public System.Nullable<System.DateTime> TravellerBirthday
		{
			get
			{
				return this._TravellerBirthday;
			}
			set
			{
				// Nullable comparison: null to a date, or a date to null, counts as a change,
				// while null to null raises nothing.
				if ((this._TravellerBirthday != value))
				{
					this.SendPropertyChanging();
					this._TravellerBirthday = value;
					this.SendPropertyChanged("TravellerBirthday");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerSex", DbType="Int")]
		public System.Nullable<int> TravellerSex
		{
			get
			{
				return this._TravellerSex;
			}
			set
			{
				if ((this._TravellerSex != value))
				{
					this.SendPropertyChanging();
					this._TravellerSex = value;
					this.SendPropertyChanged("TravellerSex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerMobile", DbType="VarChar(20)")]
		public string TravellerMobile
		{
			get
			{
				return this._TravellerMobile;
			}
			set
			{
				if ((this._TravellerMobile != value))
				{
					this.SendPropertyChanging();
					this._TravellerMobile = value;
					this.SendPropertyChanged("TravellerMobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardType", DbType="Int")]
		public System.Nullable<int> CardType
		{
			get
			{
				return this._CardType;
			}
			set
			{
				if ((this._CardType != value))
				{
					this.SendPropertyChanging();
					this._CardType = value;
					this.SendPropertyChanged("CardType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNum", DbType="VarChar(50)")]
		public string CardNum
		{
			get
			{
				return this._CardNum;
			}
			set
			{
				if ((this._CardNum != value))
				{
					this.SendPropertyChanging();
					this._CardNum = value;
					this.SendPropertyChanged("CardNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOneRoom", DbType="Int")]
		public System.Nullable<int> IsOneRoom
		{
			get
			{
				return this._IsOneRoom;
			}
			set
			{
				if ((this._IsOneRoom != value))
				{
					this.SendPropertyChanging();
					this._IsOneRoom = value;
					this.SendPropertyChanged("IsOneRoom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvlid", DbType="Int")]
		public System.Nullable<int> IsAvlid
		{
			get
			{
				return this._IsAvlid;
			}
			set
			{
				if ((this._IsAvlid != value))
				{
					this.SendPropertyChanging();
					this._IsAvlid = value;
					this.SendPropertyChanged("IsAvlid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisaType", DbType="Int")]
		public System.Nullable<int> VisaType
		{
			get
			{
				return this._VisaType;
			}
			set
			{
				if ((this._VisaType != value))
				{
					this.SendPropertyChanging();
					this._VisaType = value;
					this.SendPropertyChanged("VisaType");
				}
			}
		}
		
		/// <summary>
		/// The DbType is written in lower case here, unlike the other int columns; it names the
		/// same column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassengerId", DbType="int")]
		public System.Nullable<int> PassengerId
		{
			get
			{
				return this._PassengerId;
			}
			set
			{
				if ((this._PassengerId != value))
				{
					this.SendPropertyChanging();
					this._PassengerId = value;
					this.SendPropertyChanged("PassengerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerType", DbType="int")]
		public System.Nullable<int> TravellerType
		{
			get
			{
				return this._TravellerType;
			}
			set
			{
				if ((this._TravellerType != value))
				{
					this.SendPropertyChanging();
					this._TravellerType = value;
					this.SendPropertyChanged("TravellerType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="datetime")]
		public System.Nullable<System.DateTime> CreatedDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="datetime")]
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
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PinYin", DbType="varchar(100)")]
		public string PinYin
		{
			get
			{
				return this._PinYin;
			}
			set
			{
				if ((this._PinYin != value))
				{
					this.SendPropertyChanging();
					this._PinYin = value;
					this.SendPropertyChanged("PinYin");
				}
			}
		}
		
		/// <summary>
		/// The setter never replaces the field. Assign loads the given items into the existing set,
		/// so the callbacks wired in the constructor stay in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Traveller_VT_Traveller_Insurance", Storage="_VT_Traveller_Insurance", ThisKey="TravellerCode", OtherKey="TravellerCode")]
		public EntitySet<VT_Traveller_Insurance> VT_Traveller_Insurance
		{
			get
			{
				return this._VT_Traveller_Insurance;
			}
			set
			{
				this._VT_Traveller_Insurance.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Traveller_VT_Traveller_Visa", Storage="_VT_Traveller_Visa", ThisKey="TravellerCode", OtherKey="TravellerCode")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Traveller_VT_OrdersDetail", Storage="_VT_OrdersDetail", ThisKey="TravellerCode", OtherKey="TravellerCode")]
		public EntitySet<VT_OrdersDetail> VT_OrdersDetail
		{
			get
			{
				return this._VT_OrdersDetail;
			}
			set
			{
				this._VT_OrdersDetail.Assign(value);
			}
		}
		
		/// <summary>
		/// Links OrdersCode to the parent's OrdersCode and keeps the parent's VT_Traveller
		/// collection in step with this reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Traveller", Storage="_VT_Orders", ThisKey="OrdersCode", OtherKey="OrdersCode", IsForeignKey=true)]
		public VT_Orders VT_Orders
		{
			get
			{
				return this._VT_Orders.Entity;
			}
			set
			{
				VT_Orders previousValue = this._VT_Orders.Entity;
				// Also runs when the reference is untouched, so assigning null to a fresh
				// reference still marks it assigned and clears the key.
				if (((previousValue != value) 
							|| (this._VT_Orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old parent's
						// collection, so an assignment of null made during that removal sees no
						// change and stops there.
						this._VT_Orders.Entity = null;
						previousValue.VT_Traveller.Remove(this);
					}
					this._VT_Orders.Entity = value;
					if ((value != null))
					{
						value.VT_Traveller.Add(this);
						// The key is written to the field directly, because the OrdersCode setter
						// now throws with the reference assigned.
						this._OrdersCode = value.OrdersCode;
					}
					else
					{
						// With no parent, the key becomes null although the column is declared NOT
						// NULL.
						this._OrdersCode = default(string);
					}
					this.SendPropertyChanged("VT_Orders");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared args. The column setters and every attach and
		/// detach callback call it.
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
		
		/// <summary>
		/// Called when an insurance row joins the set. PropertyChanging is raised on this traveller
		/// before the child's back-reference is set, so a tracker can note the change before it
		/// happens.
		/// </summary>
		private void attach_VT_Traveller_Insurance(VT_Traveller_Insurance entity)
		{
			this.SendPropertyChanging();
			entity.VT_Traveller = this;
		}
		
		/// <summary>
		/// Called when an insurance row leaves the set; clears the child's back-reference to this
		/// traveller.
		/// </summary>
		private void detach_VT_Traveller_Insurance(VT_Traveller_Insurance entity)
		{
			this.SendPropertyChanging();
			entity.VT_Traveller = null;
		}
		
		/// <summary>
		/// Same attach step for visa rows: the new visa row is made to point at this traveller.
		/// </summary>
		private void attach_VT_Traveller_Visa(VT_Traveller_Visa entity)
		{
			this.SendPropertyChanging();
			entity.VT_Traveller = this;
		}
		
		private void detach_VT_Traveller_Visa(VT_Traveller_Visa entity)
		{
			this.SendPropertyChanging();
			entity.VT_Traveller = null;
		}
		
		/// <summary>
		/// Same attach step for order-detail rows, which also refer back to their traveller.
		/// </summary>
		private void attach_VT_OrdersDetail(VT_OrdersDetail entity)
		{
			this.SendPropertyChanging();
			entity.VT_Traveller = this;
		}
		
		/// <summary>
		/// Detaching an order-detail row clears its traveller reference, mirroring the other two
		/// detach callbacks.
		/// </summary>
		private void detach_VT_OrdersDetail(VT_OrdersDetail entity)
		{
			this.SendPropertyChanging();
			entity.VT_Traveller = null;
		}
	}
}
