/*
 * Maps two database tables, dbo.Picture and dbo.Tkt_Order, to LINQ to SQL entity classes whose
 * properties read and write the private fields named by each Column attribute's Storage. Every
 * scalar setter compares the new value with the field and, only when it differs, raises
 * PropertyChanging before the write and PropertyChanged after it, which is how a DataContext's
 * change tracker learns the old value and marks the row as modified. Associations keep both ends
 * in step: Picture's child collection sets each child's back-reference through attach and detach
 * callbacks, and Tkt_Order's reference setters unhook the previous partner before hooking the new
 * one, with the Orders setter also copying the OrderNo key.
 */
namespace BELTETRA.Persistence.Dest {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of dbo.Picture; the primary key is the database-generated PictureVideoId, but rows in
	/// Map_DestPicture are linked through PictureCode rather than through that key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Picture")]
	public class Picture : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private string _PictureCode;

		private string _PictureVideoFileName;

		private System.Nullable<int> _PictureVideoType;

		private string _PictureVideoFile;

		private long _PictureVideoId;

		/// <summary>
		/// Holds the Map_DestPicture rows whose PictureCode equals this one; it is created once in
		/// the constructor and the setter below keeps that same instance.
		/// </summary>
		private EntitySet<Map_DestPicture> _Map_DestPicture;

		public Picture()
		{
			// The two callbacks run as entities enter or leave the set, so each child's Picture
			// reference follows set membership without callers setting it themselves.
			this._Map_DestPicture = new EntitySet<Map_DestPicture>(new Action<Map_DestPicture>(this.attach_Map_DestPicture), new Action<Map_DestPicture>(this.detach_Map_DestPicture));
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Char(10) is a fixed-width column, so the database pads shorter codes with spaces to ten
		/// characters and a value read back can differ from the one written by trailing blanks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureCode", DbType="Char(10)")]
		public string PictureCode
		{
			get
			{
				return this._PictureCode;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events and
				// does not mark the entity as changed.
				if ((this._PictureCode != value))
				{
					this.SendPropertyChanging("PictureCode");
					this._PictureCode = value;
					this.SendPropertyChanged("PictureCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureVideoFileName", DbType="VarChar(50)")]
		public string PictureVideoFileName
		{
			get
			{
				return this._PictureVideoFileName;
			}
			set
			{
				if ((this._PictureVideoFileName != value))
				{
					this.SendPropertyChanging("PictureVideoFileName");
					this._PictureVideoFileName = value;
					this.SendPropertyChanged("PictureVideoFileName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureVideoType", DbType="Int")]
		public System.Nullable<int> PictureVideoType
		{
			get
			{
				return this._PictureVideoType;
			}
			set
			{
				// The lifted != on Nullable<int> treats null and null as equal but null and 0 as
				// different, so changing null to 0 raises both events.
				if ((this._PictureVideoType != value))
				{
					this.SendPropertyChanging("PictureVideoType");
					this._PictureVideoType = value;
					this.SendPropertyChanged("PictureVideoType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureVideoFile", DbType="VarChar(200)")]
		public string PictureVideoFile
		{
			get
			{
				return this._PictureVideoFile;
			}
			set
			{
				if ((this._PictureVideoFile != value))
				{
					this.SendPropertyChanging("PictureVideoFile");
					this._PictureVideoFile = value;
					this.SendPropertyChanged("PictureVideoFile");
				}
			}
		}

		/// <summary>
		/// The database assigns this identity value on insert and LINQ to SQL writes it back after
		/// submitting; a new Picture holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureVideoId", DbType="BigInt NOT NULL IDENTITY", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true)]
		public long PictureVideoId
		{
			get
			{
				return this._PictureVideoId;
			}
			set
			{
				if ((this._PictureVideoId != value))
				{
					this.SendPropertyChanging("PictureVideoId");
					this._PictureVideoId = value;
					this.SendPropertyChanged("PictureVideoId");
				}
			}
		}

		/// <summary>
		/// One-to-many link from this PictureCode to Map_DestPicture.PictureCode; it is not marked
		/// IsForeignKey, so the key column belongs to the child side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Picture_Map_DestPicture", Storage="_Map_DestPicture", ThisKey="PictureCode", OtherKey="PictureCode")]
		public EntitySet<Map_DestPicture> Map_DestPicture
		{
			get
			{
				return this._Map_DestPicture;
			}
			set
			{
				// Assign keeps the existing EntitySet instance rather than replacing the field, so
				// the attach and detach callbacks wired in the constructor stay in place.
				this._Map_DestPicture.Assign(value);
			}
		}

		/// <summary>
		/// The null check skips raising the event when nothing has subscribed; being protected
		/// virtual, a subclass can override how notifications go out.
		/// </summary>
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called when a child joins the set: raises Changing for the collection property, then
		/// points the child back at this Picture. No matching Changed event is raised.
		/// </summary>
		private void attach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Picture = this;
		}

		/// <summary>
		/// Called when a child leaves the set; it clears the child's Picture reference so the child
		/// no longer points at this row.
		/// </summary>
		private void detach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Picture = null;
		}
	}
}
namespace BELTETRA.Persistence.Ticket {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of dbo.Tkt_Order, keyed by an identity int ID, with a unique link to Tkt_Description
	/// through ParentTicketCode and a foreign-key link to Orders through OrderNo.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_Order")]
	public class Tkt_Order : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private int _ID;

		private string _TicketOrderNo;

		private string _OrderNo;

		private System.Nullable<int> _FromType;

		private string _AgentId;

		private System.Nullable<int> _ReceiveMode;

		private System.Nullable<System.DateTime> _UseDate;

		private System.Nullable<decimal> _Amount;

		private System.Nullable<decimal> _Receive;

		private System.Nullable<int> _ReceiveStatus;

		private string _Description;

		private string _Remarks;

		private System.Nullable<int> _IsUsed;

		private System.Nullable<int> _PayStatus;

		private System.Nullable<decimal> _Cost;

		private System.Nullable<decimal> _ServiceFee;

		private System.Nullable<decimal> _Award;

		private System.Nullable<decimal> _Rebate;

		private System.Nullable<decimal> _Profit;

		private string _CreatedBy;

		private System.Nullable<System.DateTime> _CreatedDate;

		private string _ModifiedBy;

		private System.Nullable<System.DateTime> _ModifiedDate;

		private string _TicketCode;

		private string _ParentTicketCode;

		private System.Nullable<int> _PageCount;

		private System.Nullable<int> _ReceiveWay;

		private System.Nullable<int> _IsParent;

		private string _TicketName;

		private string _AccountId;

		/// <summary>
		/// An EntityRef holds the related entity once it is loaded or assigned;
		/// HasLoadedOrAssignedValue stays false until then, which the setters below test.
		/// </summary>
		private EntityRef<Tkt_Description> _Tkt_Description;

		private EntityRef<Orders> _Orders;

		public Tkt_Order()
		{
			// Both references start in their default, empty state, so neither counts as loaded or
			// assigned on a new order.
			this._Tkt_Description = default(EntityRef<Tkt_Description>);
			this._Orders = default(EntityRef<Orders>);
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Identity column filled by the database on insert; a new order holds 0 until it is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging("ID");
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketOrderNo", DbType="VarChar(50)")]
		public string TicketOrderNo
		{
			get
			{
				return this._TicketOrderNo;
			}
			set
			{
				if ((this._TicketOrderNo != value))
				{
					this.SendPropertyChanging("TicketOrderNo");
					this._TicketOrderNo = value;
					this.SendPropertyChanged("TicketOrderNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNo", DbType="VarChar(50)")]
		public string OrderNo
		{
			get
			{
				return this._OrderNo;
			}
			set
			{
				// Only a real change reaches the foreign-key check, so assigning the OrderNo it
				// already holds never throws.
				if ((this._OrderNo != value))
				{
					// Once an Orders entity is loaded or assigned, editing the key directly would
					// leave it disagreeing with that entity, so the setter throws; changing the
					// Orders property instead updates the key.
					if (this._Orders.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("OrderNo");
					this._OrderNo = value;
					this.SendPropertyChanged("OrderNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromType", DbType="Int")]
		public System.Nullable<int> FromType
		{
			get
			{
				return this._FromType;
			}
			set
			{
				if ((this._FromType != value))
				{
					this.SendPropertyChanging("FromType");
					this._FromType = value;
					this.SendPropertyChanged("FromType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentId", DbType="VarChar(20)")]
		public string AgentId
		{
			get
			{
				return this._AgentId;
			}
			set
			{
				if ((this._AgentId != value))
				{
					this.SendPropertyChanging("AgentId");
					this._AgentId = value;
					this.SendPropertyChanged("AgentId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiveMode", DbType="Int")]
		public System.Nullable<int> ReceiveMode
		{
			get
			{
				return this._ReceiveMode;
			}
			set
			{
				if ((this._ReceiveMode != value))
				{
					this.SendPropertyChanging("ReceiveMode");
					this._ReceiveMode = value;
					this.SendPropertyChanged("ReceiveMode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UseDate
		{
			get
			{
				return this._UseDate;
			}
			set
			{
				if ((this._UseDate != value))
				{
					this.SendPropertyChanging("UseDate");
					this._UseDate = value;
					this.SendPropertyChanged("UseDate");
				}
			}
		}

		/// <summary>
		/// Amount and Receive have scale 0, unlike Cost, ServiceFee, Award, Rebate and Profit at
		/// Decimal(18,2), so fractional parts of these two are not kept in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Amount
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receive", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Receive
		{
			get
			{
				return this._Receive;
			}
			set
			{
				if ((this._Receive != value))
				{
					this.SendPropertyChanging("Receive");
					this._Receive = value;
					this.SendPropertyChanged("Receive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiveStatus", DbType="Int")]
		public System.Nullable<int> ReceiveStatus
		{
			get
			{
				return this._ReceiveStatus;
			}
			set
			{
				if ((this._ReceiveStatus != value))
				{
					this.SendPropertyChanging("ReceiveStatus");
					this._ReceiveStatus = value;
					this.SendPropertyChanged("ReceiveStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(2000)")]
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
					this.SendPropertyChanging("Description");
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks", DbType="VarChar(2000)")]
		public string Remarks
		{
			get
			{
				return this._Remarks;
			}
			set
			{
				if ((this._Remarks != value))
				{
					this.SendPropertyChanging("Remarks");
					this._Remarks = value;
					this.SendPropertyChanged("Remarks");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUsed", DbType="Int")]
		public System.Nullable<int> IsUsed
		{
			get
			{
				return this._IsUsed;
			}
			set
			{
				if ((this._IsUsed != value))
				{
					this.SendPropertyChanging("IsUsed");
					this._IsUsed = value;
					this.SendPropertyChanged("IsUsed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayStatus", DbType="Int")]
		public System.Nullable<int> PayStatus
		{
			get
			{
				return this._PayStatus;
			}
			set
			{
				if ((this._PayStatus != value))
				{
					this.SendPropertyChanging("PayStatus");
					this._PayStatus = value;
					this.SendPropertyChanged("PayStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging("Cost");
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceFee", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ServiceFee
		{
			get
			{
				return this._ServiceFee;
			}
			set
			{
				if ((this._ServiceFee != value))
				{
					this.SendPropertyChanging("ServiceFee");
					this._ServiceFee = value;
					this.SendPropertyChanged("ServiceFee");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Award", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging("Award");
					this._Award = value;
					this.SendPropertyChanged("Award");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rebate", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging("Rebate");
					this._Rebate = value;
					this.SendPropertyChanged("Rebate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profit", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging("Profit");
					this._Profit = value;
					this.SendPropertyChanged("Profit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(20)")]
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
					this.SendPropertyChanging("CreatedBy");
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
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
					this.SendPropertyChanging("CreatedDate");
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="VarChar(20)")]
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
					this.SendPropertyChanging("ModifiedBy");
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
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
					this.SendPropertyChanging("ModifiedDate");
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}

		/// <summary>
		/// The column rejects null, so a new order needs a TicketCode before it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCode", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging("TicketCode");
					this._TicketCode = value;
					this.SendPropertyChanged("TicketCode");
				}
			}
		}

		/// <summary>
		/// Also NOT NULL; this value is the key matched against Tkt_Description.TicketCode by the
		/// association below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentTicketCode", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string ParentTicketCode
		{
			get
			{
				return this._ParentTicketCode;
			}
			set
			{
				if ((this._ParentTicketCode != value))
				{
					this.SendPropertyChanging("ParentTicketCode");
					this._ParentTicketCode = value;
					this.SendPropertyChanged("ParentTicketCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageCount", DbType="Int")]
		public System.Nullable<int> PageCount
		{
			get
			{
				return this._PageCount;
			}
			set
			{
				if ((this._PageCount != value))
				{
					this.SendPropertyChanging("PageCount");
					this._PageCount = value;
					this.SendPropertyChanged("PageCount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiveWay", DbType="Int")]
		public System.Nullable<int> ReceiveWay
		{
			get
			{
				return this._ReceiveWay;
			}
			set
			{
				if ((this._ReceiveWay != value))
				{
					this.SendPropertyChanging("ReceiveWay");
					this._ReceiveWay = value;
					this.SendPropertyChanged("ReceiveWay");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsParent", DbType="Int")]
		public System.Nullable<int> IsParent
		{
			get
			{
				return this._IsParent;
			}
			set
			{
				if ((this._IsParent != value))
				{
					this.SendPropertyChanging("IsParent");
					this._IsParent = value;
					this.SendPropertyChanged("IsParent");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketName", DbType="VarChar(100)")]
		public string TicketName
		{
			get
			{
				return this._TicketName;
			}
			set
			{
				if ((this._TicketName != value))
				{
					this.SendPropertyChanging("TicketName");
					this._TicketName = value;
					this.SendPropertyChanged("TicketName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", DbType="VarChar(20)")]
		public string AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				if ((this._AccountId != value))
				{
					this.SendPropertyChanging("AccountId");
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}

		/// <summary>
		/// Matches ParentTicketCode against Tkt_Description.TicketCode with IsUnique, so at most
		/// one description is related; without IsForeignKey this side holds no key the setter must
		/// copy.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Order_Tkt_Description", Storage="_Tkt_Description", ThisKey="ParentTicketCode", OtherKey="TicketCode", IsUnique=true)]
		public Tkt_Description Tkt_Description
		{
			get
			{
				return this._Tkt_Description.Entity;
			}
			set
			{
				Tkt_Description previousValue = this._Tkt_Description.Entity;
				// Proceeds when the partner differs or the reference was never loaded or assigned,
				// so even a first assignment of null goes through and marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Tkt_Description.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Tkt_Description");
					// The old partner is unhooked first: this side is cleared before that
					// partner's Tkt_Order is set to null, so anything that looks back at this
					// order sees the link already gone.
					if ((previousValue != null))
					{
						this._Tkt_Description.Entity = null;
						previousValue.Tkt_Order = null;
					}
					this._Tkt_Description.Entity = value;
					if ((value != null))
					{
						// Sets the new partner's back-reference so both ends point at each other.
						value.Tkt_Order = this;
					}
					this.SendPropertyChanged("Tkt_Description");
				}
			}
		}

		/// <summary>
		/// Foreign-key link from OrderNo to Orders.OrderNo; the parent keeps its child orders in a
		/// Tkt_Order collection that this setter adds to and removes from.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Orders_Tkt_Order", Storage="_Orders", ThisKey="OrderNo", OtherKey="OrderNo", IsForeignKey=true)]
		public Orders Orders
		{
			get
			{
				return this._Orders.Entity;
			}
			set
			{
				Orders previousValue = this._Orders.Entity;
				if (((previousValue != value) 
							|| (this._Orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Orders");
					if ((previousValue != null))
					{
						this._Orders.Entity = null;
						// Removes this order from the old parent's collection only after clearing
						// its own reference, so the two sides are never left pointing at different
						// parents.
						previousValue.Tkt_Order.Remove(this);
					}
					this._Orders.Entity = value;
					if ((value != null))
					{
						// Joins the new parent's collection so navigation from either end agrees.
						value.Tkt_Order.Add(this);
						// Writes the field directly instead of the OrderNo property, because that
						// property would throw now that _Orders holds a value; no OrderNo change
						// events are raised, only those for Orders.
						this._OrderNo = value.OrderNo;
					}
					else
					{
						// Detaching clears the key as well: an order with OrderNo "A1" whose
						// Orders is set to null ends with OrderNo null.
						this._OrderNo = default(string);
					}
					this.SendPropertyChanged("Orders");
				}
			}
		}

		/// <summary>
		/// Same notification helpers as Picture, with the same skip when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
