/*
 * Maps the dbo.HotelDetail table to a LINQ to SQL entity keyed by the identity column RoomId. It
 * links many-to-one to a Hotel through HotelId, and one-to-many to Privilege and RenegeItem rows
 * that share its RoomId. The constructor creates both EntitySets with attach and detach callbacks,
 * so adding an item points that item's HotelDetail at this object and removing it clears that
 * reference. The Hotel setter keeps both sides consistent: it leaves the old hotel's HotelDetail
 * collection, joins the new one's, and copies the hotel's key into HotelId. Scalar column setters
 * use the same compare, notify-changing, write, notify-changed sequence.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelDetail")]
	public partial class HotelDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static empty-name argument object is shared by every PropertyChanging event
		/// this class raises.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RoomId;
		
		/// <summary>
		/// This collection holds the Privilege rows whose RoomId equals this entity's RoomId, as
		/// the association on the Privilege property declares.
		/// </summary>
		private EntitySet<Privilege> _Privilege;
		
		private EntitySet<RenegeItem> _RenegeItem;
		
		private System.Nullable<int> _AddBed;
		
		private System.Nullable<int> _AheadDays;
		
		private string _BedType;
		
		private System.Nullable<System.Guid> _CreateBy;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private int _HotelId;
		
		private System.Nullable<int> _Internet;
		
		private System.Nullable<int> _IsBreakfast;
		
		private System.Nullable<int> _IsValide;
		
		private System.Nullable<System.Guid> _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedTime;
		
		private System.Nullable<int> _PayMentType;
		
		private string _RoomArea;
		
		private string _RoomCode;
		
		private string _RoomFloor;
		
		private string _RoomName;
		
		private string _ValideReason;
		
		/// <summary>
		/// This holds the single Hotel on the foreign-key side of the Hotel_HotelDetail
		/// association. It is read through Entity and tracked by HasLoadedOrAssignedValue.
		/// </summary>
		private EntityRef<Hotel> _Hotel;
		
		public HotelDetail()
		{
			// A default EntityRef has no loaded or assigned value. The Hotel setter's
			// HasLoadedOrAssignedValue check relies on this starting state.
			this._Hotel = default(EntityRef<Hotel>);
			// Both sets are built here with callbacks instead of being left null. The property
			// getters return these instances, and collection edits always run attach_* or
			// detach_*.
			this._Privilege = new EntitySet<Privilege>(new Action<Privilege>(this.attach_Privilege), new Action<Privilege>(this.detach_Privilege));
			this._RenegeItem = new EntitySet<RenegeItem>(new Action<RenegeItem>(this.attach_RenegeItem), new Action<RenegeItem>(this.detach_RenegeItem));
		}
		
		/// <summary>
		/// RoomId is the server-generated identity key and is synced back on insert. It is also
		/// ThisKey for both child collections, so children added before the insert get their link
		/// key only after the server assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RoomId
		{
			get
			{
				return this._RoomId;
			}
			set
			{
				if ((this._RoomId != value))
				{
					this.SendPropertyChanging();
					this._RoomId = value;
					this.SendPropertyChanged("RoomId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelDetail_Privilege", Storage="_Privilege", ThisKey="RoomId", OtherKey="RoomId")]
		public EntitySet<Privilege> Privilege
		{
			get
			{
				return this._Privilege;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than the field
				// itself. The instance wired with attach and detach callbacks therefore stays in
				// place.
				this._Privilege.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelDetail_RenegeItem", Storage="_RenegeItem", ThisKey="RoomId", OtherKey="RoomId")]
		public EntitySet<RenegeItem> RenegeItem
		{
			get
			{
				return this._RenegeItem;
			}
			set
			{
				this._RenegeItem.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddBed", DbType="Int")]
		public System.Nullable<int> AddBed
		{
			get
			{
				return this._AddBed;
			}
			set
			{
				if ((this._AddBed != value))
				{
					this.SendPropertyChanging();
					this._AddBed = value;
					this.SendPropertyChanged("AddBed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AheadDays", DbType="Int")]
		public System.Nullable<int> AheadDays
		{
			get
			{
				return this._AheadDays;
			}
			set
			{
				if ((this._AheadDays != value))
				{
					this.SendPropertyChanging();
					this._AheadDays = value;
					this.SendPropertyChanged("AheadDays");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BedType", DbType="NVarChar(50)")]
		public string BedType
		{
			get
			{
				return this._BedType;
			}
			set
			{
				if ((this._BedType != value))
				{
					this.SendPropertyChanging();
					this._BedType = value;
					this.SendPropertyChanged("BedType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier")]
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
					this.SendPropertyChanging();
					this._CreateBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime")]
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
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		/// <summary>
		/// This setter writes only the key. It does not touch _Hotel, so a Hotel already loaded or
		/// assigned stays referenced even if HotelId now names a different hotel.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", DbType="Int NOT NULL")]
		public int HotelId
		{
			get
			{
				return this._HotelId;
			}
			set
			{
				if ((this._HotelId != value))
				{
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("HotelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Internet", DbType="Int")]
		public System.Nullable<int> Internet
		{
			get
			{
				return this._Internet;
			}
			set
			{
				if ((this._Internet != value))
				{
					this.SendPropertyChanging();
					this._Internet = value;
					this.SendPropertyChanged("Internet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBreakfast", DbType="Int")]
		public System.Nullable<int> IsBreakfast
		{
			get
			{
				return this._IsBreakfast;
			}
			set
			{
				if ((this._IsBreakfast != value))
				{
					this.SendPropertyChanging();
					this._IsBreakfast = value;
					this.SendPropertyChanged("IsBreakfast");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValide", DbType="Int")]
		public System.Nullable<int> IsValide
		{
			get
			{
				return this._IsValide;
			}
			set
			{
				if ((this._IsValide != value))
				{
					this.SendPropertyChanging();
					this._IsValide = value;
					this.SendPropertyChanged("IsValide");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ModifiedBy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedTime
		{
			get
			{
				return this._ModifiedTime;
			}
			set
			{
				if ((this._ModifiedTime != value))
				{
					this.SendPropertyChanging();
					this._ModifiedTime = value;
					this.SendPropertyChanged("ModifiedTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMentType", DbType="Int")]
		public System.Nullable<int> PayMentType
		{
			get
			{
				return this._PayMentType;
			}
			set
			{
				if ((this._PayMentType != value))
				{
					this.SendPropertyChanging();
					this._PayMentType = value;
					this.SendPropertyChanged("PayMentType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomArea", DbType="NVarChar(50)")]
		public string RoomArea
		{
			get
			{
				return this._RoomArea;
			}
			set
			{
				if ((this._RoomArea != value))
				{
					this.SendPropertyChanging();
					this._RoomArea = value;
					this.SendPropertyChanged("RoomArea");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomCode", DbType="NVarChar(200)")]
		public string RoomCode
		{
			get
			{
				return this._RoomCode;
			}
			set
			{
				if ((this._RoomCode != value))
				{
					this.SendPropertyChanging();
					this._RoomCode = value;
					this.SendPropertyChanged("RoomCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomFloor", DbType="NVarChar(50)")]
		public string RoomFloor
		{
			get
			{
				return this._RoomFloor;
			}
			set
			{
				if ((this._RoomFloor != value))
				{
					this.SendPropertyChanging();
					this._RoomFloor = value;
					this.SendPropertyChanged("RoomFloor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomName", DbType="NVarChar(200)")]
		public string RoomName
		{
			get
			{
				return this._RoomName;
			}
			set
			{
				if ((this._RoomName != value))
				{
					this.SendPropertyChanging();
					this._RoomName = value;
					this.SendPropertyChanged("RoomName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValideReason", DbType="NVarChar(200)")]
		public string ValideReason
		{
			get
			{
				return this._ValideReason;
			}
			set
			{
				if ((this._ValideReason != value))
				{
					this.SendPropertyChanging();
					this._ValideReason = value;
					this.SendPropertyChanged("ValideReason");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key. HotelId here matches Hotel.HotelId, and
		/// the setter below copies that key whenever the reference changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelDetail", Storage="_Hotel", ThisKey="HotelId", OtherKey="HotelId", IsForeignKey=true)]
		public Hotel Hotel
		{
			get
			{
				return this._Hotel.Entity;
			}
			set
			{
				Hotel previousValue = this._Hotel.Entity;
				// The body runs when the hotel differs or when the reference has never been loaded
				// or assigned. For example, a first assignment of null on a new instance still
				// raises notifications and sets HotelId to 0.
				if (((previousValue != value) 
							|| (this._Hotel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the removal re-enters this
						// setter with null, previousValue and value are then both null and a value
						// already counts as assigned, so the re-entrant call does nothing.
						this._Hotel.Entity = null;
						previousValue.HotelDetail.Remove(this);
					}
					this._Hotel.Entity = value;
					if ((value != null))
					{
						// The object joins the new hotel's collection, then HotelId is set
						// directly through the field. No separate HotelId change event is raised,
						// only the "Hotel" one below.
						value.HotelDetail.Add(this);
						this._HotelId = value.HotelId;
					}
					else
					{
						// Clearing the hotel resets HotelId to 0, the int default. That value
						// would be written to this NOT NULL column unless another hotel is
						// assigned first.
						this._HotelId = default(int);
					}
					this.SendPropertyChanged("Hotel");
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
		/// This callback runs when a Privilege is added to the set. PropertyChanging lets a
		/// tracking context note this entity as touched, and setting the item's HotelDetail links
		/// it back to this room.
		/// </summary>
		private void attach_Privilege(Privilege entity)
		{
			this.SendPropertyChanging();
			entity.HotelDetail = this;
		}
		
		/// <summary>
		/// This callback runs on removal from the set and clears the item's HotelDetail reference,
		/// after the same changing notification.
		/// </summary>
		private void detach_Privilege(Privilege entity)
		{
			this.SendPropertyChanging();
			entity.HotelDetail = null;
		}
		
		/// <summary>
		/// This mirrors attach_Privilege for RenegeItem rows added to the RenegeItem set.
		/// </summary>
		private void attach_RenegeItem(RenegeItem entity)
		{
			this.SendPropertyChanging();
			entity.HotelDetail = this;
		}
		
		/// <summary>
		/// This mirrors detach_Privilege for RenegeItem rows removed from the set.
		/// </summary>
		private void detach_RenegeItem(RenegeItem entity)
		{
			this.SendPropertyChanging();
			entity.HotelDetail = null;
		}
	}
}
#pragma warning restore 1591
