/*
 * Maps rows of dbo.Tkt_Description to a LINQ to SQL entity describing a ticket, with text, price,
 * flag and audit columns and a set of relationships keyed on TicketCode. TicketCode is matched
 * against the TicketCode of Tkt_ApplyItem, Tkt_ApplyQuota, Tkt_Res and Tkt_Quota rows, and against
 * the ChildCode of Tkt_SuitQuota rows. The constructor wires each of these five sets to
 * attach/detach callbacks that set or clear the child's Tkt_Description reference. TicketCode is
 * also the foreign key to one Tkt_Order whose ParentTicketCode it equals; the Tkt_Order setter
 * keeps that order's single Tkt_Description reference and this key in step, and the TicketCode
 * setter refuses a direct change once the order reference is loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_Description")]
	public partial class Tkt_Description : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Cached, nameless arguments shared by every changing notification this type raises.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _TicketCode;
		
		private EntitySet<Tkt_ApplyItem> _Tkt_ApplyItem;
		
		private EntitySet<Tkt_ApplyQuota> _Tkt_ApplyQuota;
		
		private EntitySet<Tkt_Res> _Tkt_Res;
		
		/// <summary>
		/// Holds at most one Tkt_Order. An empty EntityRef means neither loaded nor assigned, which
		/// is the state the TicketCode setter checks before allowing a direct key change.
		/// </summary>
		private EntityRef<Tkt_Order> _Tkt_Order;
		
		private string _Name;
		
		private int? _SupplierId;
		
		private string _SupplierName;
		
		private int? _TicketType;
		
		private string _PaymentType;
		
		private string _Recommend;
		
		private string _Feature;
		
		private string _FeeIncludes;
		
		private string _Annunciate;
		
		private string _Service;
		
		private string _BookingTips;
		
		private string _Tags;
		
		private int? _Status;
		
		private decimal? _StartPrice;
		
		private decimal? _MarketPrice;
		
		private int? _RecommendLvl;
		
		private int? _IsHot;
		
		/// <summary>
		/// IsLow and IsSuit are non-nullable and map to NOT NULL columns, so an object never
		/// assigned them stores 0, while IsHot beside them is nullable and may stay NULL.
		/// </summary>
		private int _IsLow;
		
		private int _IsSuit;
		
		private string _Area;
		
		private string _Description;
		
		private int? _TiQianDays;
		
		private decimal? _ReturnReward;
		
		private string _CreatedBy;
		
		private DateTime? _CreatedDate;
		
		private string _ModifiedBy;
		
		private DateTime? _ModifiedDate;
		
		/// <summary>
		/// The quota and suit-quota sets are wired like the three sets declared above, each with
		/// its own attach and detach callbacks.
		/// </summary>
		private EntitySet<Tkt_Quota> _Tkt_Quota;
		
		private EntitySet<Tkt_SuitQuota> _Tkt_SuitQuota;
		
		/// <summary>
		/// Creates all five child sets with their callbacks before any child can be added, and
		/// leaves the order reference unloaded and unassigned.
		/// </summary>
		public Tkt_Description()
		{
			this._Tkt_Quota = new EntitySet<Tkt_Quota>(new Action<Tkt_Quota>(this.attach_Tkt_Quota), new Action<Tkt_Quota>(this.detach_Tkt_Quota));
			this._Tkt_SuitQuota = new EntitySet<Tkt_SuitQuota>(new Action<Tkt_SuitQuota>(this.attach_Tkt_SuitQuota), new Action<Tkt_SuitQuota>(this.detach_Tkt_SuitQuota));
			this._Tkt_ApplyItem = new EntitySet<Tkt_ApplyItem>(new Action<Tkt_ApplyItem>(this.attach_Tkt_ApplyItem), new Action<Tkt_ApplyItem>(this.detach_Tkt_ApplyItem));
			this._Tkt_ApplyQuota = new EntitySet<Tkt_ApplyQuota>(new Action<Tkt_ApplyQuota>(this.attach_Tkt_ApplyQuota), new Action<Tkt_ApplyQuota>(this.detach_Tkt_ApplyQuota));
			this._Tkt_Res = new EntitySet<Tkt_Res>(new Action<Tkt_Res>(this.attach_Tkt_Res), new Action<Tkt_Res>(this.detach_Tkt_Res));
			this._Tkt_Order = default(EntityRef<Tkt_Order>);
		}
		
		/// <summary>
		/// ID is the database identity, read back into _ID after insert; the associations in this
		/// class do not use it, since they all key on TicketCode.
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
		/// TicketCode is limited to 20 characters and cannot be null. It is the key on this side of
		/// every association declared in this class, both the child sets and the order reference.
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
					// Once the order reference is loaded or assigned, the key can change only by
					// assigning Tkt_Order, which keeps key and reference equal; a direct change to
					// a different code throws.
					if (this._Tkt_Order.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TicketCode = value;
					this.SendPropertyChanged("TicketCode");
				}
			}
		}
		
		/// <summary>
		/// A deferred set of Tkt_ApplyItem rows whose TicketCode equals this TicketCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_ApplyItem", Storage="_Tkt_ApplyItem", ThisKey="TicketCode", OtherKey="TicketCode")]
		public EntitySet<Tkt_ApplyItem> Tkt_ApplyItem
		{
			get
			{
				return this._Tkt_ApplyItem;
			}
			set
			{
				// Assign reuses the set created in the constructor, so the callbacks stay attached
				// while entities are added or removed.
				this._Tkt_ApplyItem.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_ApplyQuota", Storage="_Tkt_ApplyQuota", ThisKey="TicketCode", OtherKey="TicketCode")]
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
		
		/// <summary>
		/// Tkt_Res rows whose TicketCode matches this one, loaded on first use.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_Res", Storage="_Tkt_Res", ThisKey="TicketCode", OtherKey="TicketCode")]
		public EntitySet<Tkt_Res> Tkt_Res
		{
			get
			{
				return this._Tkt_Res;
			}
			set
			{
				this._Tkt_Res.Assign(value);
			}
		}
		
		/// <summary>
		/// Here the key lives on this side (IsForeignKey). This TicketCode must equal the order's
		/// ParentTicketCode, not a TicketCode column on the order.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Order_Tkt_Description", Storage="_Tkt_Order", ThisKey="TicketCode", OtherKey="ParentTicketCode", IsForeignKey=true)]
		public Tkt_Order Tkt_Order
		{
			get
			{
				return this._Tkt_Order.Entity;
			}
			set
			{
				Tkt_Order previousValue = this._Tkt_Order.Entity;
				// The setter acts on a different order, and also on the first assignment while the
				// reference is not yet loaded or assigned, even if that assignment is null.
				if (((previousValue != value) 
							|| (this._Tkt_Order.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old order's single Tkt_Description reference is set to null rather
						// than removed from a set, so the order side holds one description, not
						// many. Clearing this side first means any call back into this setter
						// finds no change.
						this._Tkt_Order.Entity = null;
						previousValue.Tkt_Description = null;
					}
					this._Tkt_Order.Entity = value;
					if ((value != null))
					{
						value.Tkt_Description = this;
						// The key is copied from the order, so an order with ParentTicketCode
						// "T100" leaves TicketCode as "T100".
						this._TicketCode = value.ParentTicketCode;
					}
					else
					{
						// Clearing the order sets TicketCode to null, which the NOT NULL,
						// CanBeNull=false column does not accept, so the row needs a code again
						// before it is submitted.
						this._TicketCode = default(string);
					}
					this.SendPropertyChanged("Tkt_Order");
				}
			}
		}
		
		/// <summary>
		/// Name is stored as non-Unicode VarChar(100), whereas SupplierName beside it is
		/// NVarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100)")]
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
		
		/// <summary>
		/// SupplierId here is a plain nullable column with no association, so unlike the supplier
		/// key on Tkt_Apply no reference guard applies and any value, including null, is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierId", DbType="Int")]
		public int? SupplierId
		{
			get
			{
				return this._SupplierId;
			}
			set
			{
				if ((this._SupplierId != value))
				{
					this.SendPropertyChanging();
					this._SupplierId = value;
					this.SendPropertyChanged("SupplierId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierName", DbType="NVarChar(100)")]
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
					this.SendPropertyChanging();
					this._SupplierName = value;
					this.SendPropertyChanged("SupplierName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketType", DbType="Int")]
		public int? TicketType
		{
			get
			{
				return this._TicketType;
			}
			set
			{
				if ((this._TicketType != value))
				{
					this.SendPropertyChanging();
					this._TicketType = value;
					this.SendPropertyChanged("TicketType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentType", DbType="NVarChar(50)")]
		public string PaymentType
		{
			get
			{
				return this._PaymentType;
			}
			set
			{
				if ((this._PaymentType != value))
				{
					this.SendPropertyChanging();
					this._PaymentType = value;
					this.SendPropertyChanged("PaymentType");
				}
			}
		}
		
		/// <summary>
		/// Recommend, Feature, FeeIncludes, Annunciate, Service and Description are NVarChar(MAX),
		/// so their length is not bounded by the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recommend", DbType="NVarChar(MAX)")]
		public string Recommend
		{
			get
			{
				return this._Recommend;
			}
			set
			{
				if ((this._Recommend != value))
				{
					this.SendPropertyChanging();
					this._Recommend = value;
					this.SendPropertyChanged("Recommend");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feature", DbType="NVarChar(MAX)")]
		public string Feature
		{
			get
			{
				return this._Feature;
			}
			set
			{
				if ((this._Feature != value))
				{
					this.SendPropertyChanging();
					this._Feature = value;
					this.SendPropertyChanged("Feature");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeIncludes", DbType="NVarChar(MAX)")]
		public string FeeIncludes
		{
			get
			{
				return this._FeeIncludes;
			}
			set
			{
				if ((this._FeeIncludes != value))
				{
					this.SendPropertyChanging();
					this._FeeIncludes = value;
					this.SendPropertyChanged("FeeIncludes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Annunciate", DbType="NVarChar(MAX)")]
		public string Annunciate
		{
			get
			{
				return this._Annunciate;
			}
			set
			{
				if ((this._Annunciate != value))
				{
					this.SendPropertyChanging();
					this._Annunciate = value;
					this.SendPropertyChanged("Annunciate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Service", DbType="NVarChar(MAX)")]
		public string Service
		{
			get
			{
				return this._Service;
			}
			set
			{
				if ((this._Service != value))
				{
					this.SendPropertyChanging();
					this._Service = value;
					this.SendPropertyChanged("Service");
				}
			}
		}
		
		/// <summary>
		/// BookingTips, unlike the long text fields above, is capped at 200 Unicode characters by
		/// its column; the setter does not check this.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingTips", DbType="NVarChar(200)")]
		public string BookingTips
		{
			get
			{
				return this._BookingTips;
			}
			set
			{
				if ((this._BookingTips != value))
				{
					this.SendPropertyChanging();
					this._BookingTips = value;
					this.SendPropertyChanged("BookingTips");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tags", DbType="NVarChar(100)")]
		public string Tags
		{
			get
			{
				return this._Tags;
			}
			set
			{
				if ((this._Tags != value))
				{
					this.SendPropertyChanging();
					this._Tags = value;
					this.SendPropertyChanged("Tags");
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
		
		/// <summary>
		/// StartPrice, MarketPrice and ReturnReward all use Decimal(18,2) and keep two fractional
		/// digits. The class does not relate them to one another or to the quota rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartPrice", DbType="Decimal(18,2)")]
		public decimal? StartPrice
		{
			get
			{
				return this._StartPrice;
			}
			set
			{
				if ((this._StartPrice != value))
				{
					this.SendPropertyChanging();
					this._StartPrice = value;
					this.SendPropertyChanged("StartPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketPrice", DbType="Decimal(18,2)")]
		public decimal? MarketPrice
		{
			get
			{
				return this._MarketPrice;
			}
			set
			{
				if ((this._MarketPrice != value))
				{
					this.SendPropertyChanging();
					this._MarketPrice = value;
					this.SendPropertyChanged("MarketPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendLvl", DbType="Int")]
		public int? RecommendLvl
		{
			get
			{
				return this._RecommendLvl;
			}
			set
			{
				if ((this._RecommendLvl != value))
				{
					this.SendPropertyChanging();
					this._RecommendLvl = value;
					this.SendPropertyChanged("RecommendLvl");
				}
			}
		}
		
		/// <summary>
		/// IsHot is nullable, so unlike IsLow and IsSuit it distinguishes an unset flag from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHot", DbType="Int")]
		public int? IsHot
		{
			get
			{
				return this._IsHot;
			}
			set
			{
				if ((this._IsHot != value))
				{
					this.SendPropertyChanging();
					this._IsHot = value;
					this.SendPropertyChanged("IsHot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLow", DbType="Int NOT NULL")]
		public int IsLow
		{
			get
			{
				return this._IsLow;
			}
			set
			{
				if ((this._IsLow != value))
				{
					this.SendPropertyChanging();
					this._IsLow = value;
					this.SendPropertyChanged("IsLow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSuit", DbType="Int NOT NULL")]
		public int IsSuit
		{
			get
			{
				return this._IsSuit;
			}
			set
			{
				if ((this._IsSuit != value))
				{
					this.SendPropertyChanging();
					this._IsSuit = value;
					this.SendPropertyChanged("IsSuit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area", DbType="NVarChar(50)")]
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
					this.SendPropertyChanging();
					this._Area = value;
					this.SendPropertyChanged("Area");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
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
		
		/// <summary>
		/// A nullable int with no range enforced by the class; null and negative values are both
		/// stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiQianDays", DbType="Int")]
		public int? TiQianDays
		{
			get
			{
				return this._TiQianDays;
			}
			set
			{
				if ((this._TiQianDays != value))
				{
					this.SendPropertyChanging();
					this._TiQianDays = value;
					this.SendPropertyChanged("TiQianDays");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnReward", DbType="Decimal(18,2)")]
		public decimal? ReturnReward
		{
			get
			{
				return this._ReturnReward;
			}
			set
			{
				if ((this._ReturnReward != value))
				{
					this.SendPropertyChanging();
					this._ReturnReward = value;
					this.SendPropertyChanged("ReturnReward");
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
		
		/// <summary>
		/// Tkt_Quota rows matched on TicketCode, deferred until first enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_Quota", Storage="_Tkt_Quota", ThisKey="TicketCode", OtherKey="TicketCode")]
		public EntitySet<Tkt_Quota> Tkt_Quota
		{
			get
			{
				return this._Tkt_Quota;
			}
			set
			{
				this._Tkt_Quota.Assign(value);
			}
		}
		
		/// <summary>
		/// Unlike the other sets, children here match on their ChildCode column rather than
		/// TicketCode, so this set holds suit-quota rows whose ChildCode equals this TicketCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_SuitQuota", Storage="_Tkt_SuitQuota", ThisKey="TicketCode", OtherKey="ChildCode")]
		public EntitySet<Tkt_SuitQuota> Tkt_SuitQuota
		{
			get
			{
				return this._Tkt_SuitQuota;
			}
			set
			{
				this._Tkt_SuitQuota.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the changing event when any handler is attached; virtual so a subclass can hook
		/// every notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends the changed event with the given property name, using new arguments for each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when an item is added to the Tkt_ApplyItem set. It announces a pending change on
		/// this object, then points the item at this description so both sides agree.
		/// </summary>
		private void attach_Tkt_ApplyItem(Tkt_ApplyItem entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = this;
		}
		
		/// <summary>
		/// Called on removal from the set; the item's Tkt_Description reference is cleared.
		/// </summary>
		private void detach_Tkt_ApplyItem(Tkt_ApplyItem entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = null;
		}
		
		/// <summary>
		/// Adding a quota to the apply-quota set makes this description its Tkt_Description.
		/// </summary>
		private void attach_Tkt_ApplyQuota(Tkt_ApplyQuota entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = this;
		}
		
		/// <summary>
		/// Removing a quota from the apply-quota set nulls its back-reference.
		/// </summary>
		private void detach_Tkt_ApplyQuota(Tkt_ApplyQuota entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = null;
		}
		
		/// <summary>
		/// Adding a resource row to the set points it at this description.
		/// </summary>
		private void attach_Tkt_Res(Tkt_Res entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = this;
		}
		
		/// <summary>
		/// Removing a resource row from the set clears its Tkt_Description.
		/// </summary>
		private void detach_Tkt_Res(Tkt_Res entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = null;
		}
		
		/// <summary>
		/// Adding a Tkt_Quota makes this description its parent through the back-reference.
		/// </summary>
		private void attach_Tkt_Quota(Tkt_Quota entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = this;
		}
		
		/// <summary>
		/// Removing a Tkt_Quota clears its back-reference to this description.
		/// </summary>
		private void detach_Tkt_Quota(Tkt_Quota entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = null;
		}
		
		/// <summary>
		/// Adding a suit quota sets its Tkt_Description to this object, the same navigation used
		/// even though this set matches on ChildCode.
		/// </summary>
		private void attach_Tkt_SuitQuota(Tkt_SuitQuota entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = this;
		}
		
		/// <summary>
		/// Removing a suit quota clears its Tkt_Description reference, after the changing event on
		/// this object.
		/// </summary>
		private void detach_Tkt_SuitQuota(Tkt_SuitQuota entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Description = null;
		}
	}
}
#pragma warning restore 1591
