/*
 * Maps rows of the dbo.Hotel table to Hotel objects for LINQ to SQL and keeps each hotel linked
 * from both sides to its related rows. Three one-to-many sets, for pictures, operator log entries
 * and details, use attach and detach callbacks to set or clear each child's Hotel reference. Five
 * one-to-one references point to rows that carry this hotel's HotelId, and reassigning one also
 * updates that row's Hotel. The HotelGroup reference owns the foreign key HotelGroupId and adds or
 * removes this hotel in the group's own Hotel collection. Scalar setters raise PropertyChanging
 * and PropertyChanged only when the value differs.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hotel")]
	public partial class Hotel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A shared empty-name args object, reused for every PropertyChanging event from any Hotel.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HotelId;
		
		private string _CityId;
		
		/// <summary>
		/// Foreign key to HotelGroup; the HotelGroup setter writes this field directly to keep it
		/// in step with _HotelGroup.
		/// </summary>
		private System.Nullable<int> _HotelGroupId;
		
		private EntitySet<Object_Picture> _Object_Picture;
		
		private EntitySet<HotelOpartorLog> _HotelOpartorLog;
		
		/// <summary>
		/// One-to-one references whose other row holds this hotel's HotelId; a default EntityRef
		/// holds no entity and reports no loaded or assigned value.
		/// </summary>
		private EntityRef<HotelAddState> _HotelAddState;
		
		private EntityRef<HotelCheckState> _HotelCheckState;
		
		private EntityRef<HotelHonour> _HotelHonour;
		
		private EntityRef<HotelRecommend> _HotelRecommend;
		
		private EntityRef<HotelTrafficInfo> _HotelTrafficInfo;
		
		/// <summary>
		/// The only reference on the foreign-key side; its key is _HotelGroupId on this row.
		/// </summary>
		private EntityRef<HotelGroup> _HotelGroup;
		
		private string _Address;
		
		private System.Nullable<System.Guid> _AuditingBy;
		
		private System.Nullable<System.DateTime> _AuditingTime;
		
		private System.Nullable<System.Guid> _CreateBy;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private string _EAddress;
		
		private string _EarliestTimeGoHotel;
		
		private string _Fax;
		
		private System.Nullable<System.DateTime> _FitMentDate;
		
		private System.Nullable<int> _Floors;
		
		private System.Nullable<decimal> _HighPrice;
		
		private string _HotelCode;
		
		private string _HotelEName;
		
		private string _HotelName;
		
		private System.Nullable<int> _HotelType;
		
		private string _Introduction;
		
		private System.Nullable<int> _IsCheck;
		
		private System.Nullable<int> _IsValid;
		
		private string _LastTimeGoHotel;
		
		private System.Nullable<decimal> _LowPrice;
		
		private System.Nullable<System.Guid> _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedTime;
		
		private System.Nullable<System.DateTime> _OpenDate;
		
		private System.Nullable<int> _PayMentType;
		
		private System.Nullable<int> _PayMode;
		
		private string _PaymentTime;
		
		private string _PositionOfRemark;
		
		private string _RankCode;
		
		private string _Register;
		
		private string _Remark;
		
		private System.Nullable<int> _RoomQuantity;
		
		private System.Nullable<int> _State;
		
		private int _SupplierId;
		
		private string _Telephone;
		
		private EntitySet<HotelDetail> _HotelDetail;
		
		public Hotel()
		{
			// Each set receives callbacks that run as entities join or leave it, which keeps each
			// child's Hotel reference in step with the collection.
			this._HotelDetail = new EntitySet<HotelDetail>(new Action<HotelDetail>(this.attach_HotelDetail), new Action<HotelDetail>(this.detach_HotelDetail));
			this._Object_Picture = new EntitySet<Object_Picture>(new Action<Object_Picture>(this.attach_Object_Picture), new Action<Object_Picture>(this.detach_Object_Picture));
			this._HotelOpartorLog = new EntitySet<HotelOpartorLog>(new Action<HotelOpartorLog>(this.attach_HotelOpartorLog), new Action<HotelOpartorLog>(this.detach_HotelOpartorLog));
			// Each reference starts as an empty EntityRef, so HasLoadedOrAssignedValue is false
			// until a value is loaded or assigned. This is what allows a first assignment of null
			// to still run through the setters below.
			this._HotelAddState = default(EntityRef<HotelAddState>);
			this._HotelCheckState = default(EntityRef<HotelCheckState>);
			this._HotelHonour = default(EntityRef<HotelHonour>);
			this._HotelRecommend = default(EntityRef<HotelRecommend>);
			this._HotelTrafficInfo = default(EntityRef<HotelTrafficInfo>);
			this._HotelGroup = default(EntityRef<HotelGroup>);
		}
		
		/// <summary>
		/// Identity key filled in by the database after insert via AutoSync.OnInsert. It is also
		/// the join key that the three sets and the five one-to-one references use.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelId
		{
			get
			{
				return this._HotelId;
			}
			set
			{
				// Equal values raise no events, so the object is not marked as changed; every
				// scalar setter in this class uses the same guard.
				if ((this._HotelId != value))
				{
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("HotelId");
				}
			}
		}
		
		/// <summary>
		/// Not-null city identifier, stored as a string of up to 50 characters rather than as an
		/// int key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CityId
		{
			get
			{
				return this._CityId;
			}
			set
			{
				if ((this._CityId != value))
				{
					this.SendPropertyChanging();
					this._CityId = value;
					this.SendPropertyChanged("CityId");
				}
			}
		}
		
		/// <summary>
		/// Nullable foreign key: null means the hotel belongs to no group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelGroupId", DbType="Int")]
		public System.Nullable<int> HotelGroupId
		{
			get
			{
				return this._HotelGroupId;
			}
			set
			{
				if ((this._HotelGroupId != value))
				{
					// Once HotelGroup has been loaded or assigned, the key may change only through
					// the HotelGroup property, so the reference and the key cannot disagree. The
					// check comes before any event, so a rejected set raises nothing and leaves
					// the field as it was.
					if (this._HotelGroup.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HotelGroupId = value;
					this.SendPropertyChanged("HotelGroupId");
				}
			}
		}
		
		/// <summary>
		/// Pictures whose HotelId equals this hotel's HotelId; the setter replaces the set's
		/// contents through Assign, which keeps the callbacks wired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_Object_Picture", Storage="_Object_Picture", ThisKey="HotelId", OtherKey="HotelId")]
		public EntitySet<Object_Picture> Object_Picture
		{
			get
			{
				return this._Object_Picture;
			}
			set
			{
				this._Object_Picture.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelOpartorLog", Storage="_HotelOpartorLog", ThisKey="HotelId", OtherKey="HotelId")]
		public EntitySet<HotelOpartorLog> HotelOpartorLog
		{
			get
			{
				return this._HotelOpartorLog;
			}
			set
			{
				this._HotelOpartorLog.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=false: the matching HotelAddState row holds HotelId, so this side stores no
		/// key of its own. IsUnique marks the link as one-to-one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelAddState", Storage="_HotelAddState", ThisKey="HotelId", OtherKey="HotelId", IsUnique=true, IsForeignKey=false)]
		public HotelAddState HotelAddState
		{
			get
			{
				return this._HotelAddState.Entity;
			}
			set
			{
				// Reading Entity on a deferred reference that has not been loaded fetches it
				// first, so this line can query the database.
				HotelAddState previousValue = this._HotelAddState.Entity;
				// The second test lets the body run when nothing has been loaded or assigned yet,
				// even for the same value. For example, assigning null on a new Hotel compares
				// previousValue null with value null, yet the set still runs and marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._HotelAddState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is emptied before the old row's back-reference is cleared, so
						// this hotel no longer holds that row while the row's Hotel setter runs.
						this._HotelAddState.Entity = null;
						previousValue.Hotel = null;
					}
					this._HotelAddState.Entity = value;
					if ((value != null))
					{
						// Points the new row back at this hotel so that both sides agree.
						value.Hotel = this;
					}
					this.SendPropertyChanged("HotelAddState");
				}
			}
		}
		
		/// <summary>
		/// Same one-to-one pattern as HotelAddState; HotelHonour, HotelRecommend and
		/// HotelTrafficInfo below repeat it as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelCheckState", Storage="_HotelCheckState", ThisKey="HotelId", OtherKey="HotelId", IsUnique=true, IsForeignKey=false)]
		public HotelCheckState HotelCheckState
		{
			get
			{
				return this._HotelCheckState.Entity;
			}
			set
			{
				HotelCheckState previousValue = this._HotelCheckState.Entity;
				if (((previousValue != value) 
							|| (this._HotelCheckState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelCheckState.Entity = null;
						previousValue.Hotel = null;
					}
					this._HotelCheckState.Entity = value;
					if ((value != null))
					{
						value.Hotel = this;
					}
					this.SendPropertyChanged("HotelCheckState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelHonour", Storage="_HotelHonour", ThisKey="HotelId", OtherKey="HotelId", IsUnique=true, IsForeignKey=false)]
		public HotelHonour HotelHonour
		{
			get
			{
				return this._HotelHonour.Entity;
			}
			set
			{
				HotelHonour previousValue = this._HotelHonour.Entity;
				if (((previousValue != value) 
							|| (this._HotelHonour.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelHonour.Entity = null;
						previousValue.Hotel = null;
					}
					this._HotelHonour.Entity = value;
					if ((value != null))
					{
						value.Hotel = this;
					}
					this.SendPropertyChanged("HotelHonour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelRecommend", Storage="_HotelRecommend", ThisKey="HotelId", OtherKey="HotelId", IsUnique=true, IsForeignKey=false)]
		public HotelRecommend HotelRecommend
		{
			get
			{
				return this._HotelRecommend.Entity;
			}
			set
			{
				HotelRecommend previousValue = this._HotelRecommend.Entity;
				if (((previousValue != value) 
							|| (this._HotelRecommend.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelRecommend.Entity = null;
						previousValue.Hotel = null;
					}
					this._HotelRecommend.Entity = value;
					if ((value != null))
					{
						value.Hotel = this;
					}
					this.SendPropertyChanged("HotelRecommend");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelTrafficInfo", Storage="_HotelTrafficInfo", ThisKey="HotelId", OtherKey="HotelId", IsUnique=true, IsForeignKey=false)]
		public HotelTrafficInfo HotelTrafficInfo
		{
			get
			{
				return this._HotelTrafficInfo.Entity;
			}
			set
			{
				HotelTrafficInfo previousValue = this._HotelTrafficInfo.Entity;
				if (((previousValue != value) 
							|| (this._HotelTrafficInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelTrafficInfo.Entity = null;
						previousValue.Hotel = null;
					}
					this._HotelTrafficInfo.Entity = value;
					if ((value != null))
					{
						value.Hotel = this;
					}
					this.SendPropertyChanged("HotelTrafficInfo");
				}
			}
		}
		
		/// <summary>
		/// Many hotels to one group: ThisKey HotelGroupId on this row is the foreign key, so this
		/// setter must keep that key field in step with the reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelGroup_Hotel", Storage="_HotelGroup", ThisKey="HotelGroupId", OtherKey="HotelGroupId", IsForeignKey=true)]
		public HotelGroup HotelGroup
		{
			get
			{
				return this._HotelGroup.Entity;
			}
			set
			{
				HotelGroup previousValue = this._HotelGroup.Entity;
				if (((previousValue != value) 
							|| (this._HotelGroup.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelGroup.Entity = null;
						// Takes this hotel out of the old group's Hotel collection after clearing
						// the reference, so the group in memory no longer lists it.
						previousValue.Hotel.Remove(this);
					}
					this._HotelGroup.Entity = value;
					if ((value != null))
					{
						// Adds this hotel to the new group's collection so that the group side
						// sees it too.
						value.Hotel.Add(this);
						// Writes the field rather than the HotelGroupId property, because that
						// property throws once _HotelGroup holds an assigned value, which it now
						// does. For example, a group whose HotelGroupId is 7 leaves _HotelGroupId
						// at 7.
						this._HotelGroupId = value.HotelGroupId;
					}
					else
					{
						// Removing the group also sets the key to null, so the hotel is saved
						// without a group.
						this._HotelGroupId = default(Nullable<int>);
					}
					// Only HotelGroup is named in this event; no PropertyChanged event names
					// HotelGroupId, even though the key field was changed above.
					this.SendPropertyChanged("HotelGroup");
				}
			}
		}
		
		/// <summary>
		/// Address and EAddress are separate nvarchar columns of up to 200 characters, and neither
		/// setter derives one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(200)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditingBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> AuditingBy
		{
			get
			{
				return this._AuditingBy;
			}
			set
			{
				if ((this._AuditingBy != value))
				{
					this.SendPropertyChanging();
					this._AuditingBy = value;
					this.SendPropertyChanged("AuditingBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditingTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> AuditingTime
		{
			get
			{
				return this._AuditingTime;
			}
			set
			{
				if ((this._AuditingTime != value))
				{
					this.SendPropertyChanging();
					this._AuditingTime = value;
					this.SendPropertyChanged("AuditingTime");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAddress", DbType="NVarChar(200)")]
		public string EAddress
		{
			get
			{
				return this._EAddress;
			}
			set
			{
				if ((this._EAddress != value))
				{
					this.SendPropertyChanging();
					this._EAddress = value;
					this.SendPropertyChanged("EAddress");
				}
			}
		}
		
		/// <summary>
		/// EarliestTimeGoHotel and LastTimeGoHotel are plain strings of up to 50 characters;
		/// nothing in this class parses them as times.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EarliestTimeGoHotel", DbType="VarChar(50)")]
		public string EarliestTimeGoHotel
		{
			get
			{
				return this._EarliestTimeGoHotel;
			}
			set
			{
				if ((this._EarliestTimeGoHotel != value))
				{
					this.SendPropertyChanging();
					this._EarliestTimeGoHotel = value;
					this.SendPropertyChanged("EarliestTimeGoHotel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(200)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FitMentDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FitMentDate
		{
			get
			{
				return this._FitMentDate;
			}
			set
			{
				if ((this._FitMentDate != value))
				{
					this.SendPropertyChanging();
					this._FitMentDate = value;
					this.SendPropertyChanged("FitMentDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Floors", DbType="Int")]
		public System.Nullable<int> Floors
		{
			get
			{
				return this._Floors;
			}
			set
			{
				if ((this._Floors != value))
				{
					this.SendPropertyChanging();
					this._Floors = value;
					this.SendPropertyChanged("Floors");
				}
			}
		}
		
		/// <summary>
		/// HighPrice and LowPrice are independent nullable decimals; the setters do not check that
		/// one stays at or below the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HighPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> HighPrice
		{
			get
			{
				return this._HighPrice;
			}
			set
			{
				if ((this._HighPrice != value))
				{
					this.SendPropertyChanging();
					this._HighPrice = value;
					this.SendPropertyChanged("HighPrice");
				}
			}
		}
		
		/// <summary>
		/// Stored as nvarchar of up to 200 characters with no uniqueness or key role in this
		/// mapping; rows are joined on HotelId, not on this code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelCode", DbType="NVarChar(200)")]
		public string HotelCode
		{
			get
			{
				return this._HotelCode;
			}
			set
			{
				if ((this._HotelCode != value))
				{
					this.SendPropertyChanging();
					this._HotelCode = value;
					this.SendPropertyChanged("HotelCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelEName", DbType="NVarChar(200)")]
		public string HotelEName
		{
			get
			{
				return this._HotelEName;
			}
			set
			{
				if ((this._HotelEName != value))
				{
					this.SendPropertyChanging();
					this._HotelEName = value;
					this.SendPropertyChanged("HotelEName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelName", DbType="NVarChar(200)")]
		public string HotelName
		{
			get
			{
				return this._HotelName;
			}
			set
			{
				if ((this._HotelName != value))
				{
					this.SendPropertyChanging();
					this._HotelName = value;
					this.SendPropertyChanged("HotelName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelType", DbType="Int")]
		public System.Nullable<int> HotelType
		{
			get
			{
				return this._HotelType;
			}
			set
			{
				if ((this._HotelType != value))
				{
					this.SendPropertyChanging();
					this._HotelType = value;
					this.SendPropertyChanged("HotelType");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency check on
		/// update, so a concurrent change to it does not cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Introduction", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Introduction
		{
			get
			{
				return this._Introduction;
			}
			set
			{
				if ((this._Introduction != value))
				{
					this.SendPropertyChanging();
					this._Introduction = value;
					this.SendPropertyChanged("Introduction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCheck", DbType="Int")]
		public System.Nullable<int> IsCheck
		{
			get
			{
				return this._IsCheck;
			}
			set
			{
				if ((this._IsCheck != value))
				{
					this.SendPropertyChanging();
					this._IsCheck = value;
					this.SendPropertyChanged("IsCheck");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="Int")]
		public System.Nullable<int> IsValid
		{
			get
			{
				return this._IsValid;
			}
			set
			{
				if ((this._IsValid != value))
				{
					this.SendPropertyChanging();
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastTimeGoHotel", DbType="VarChar(50)")]
		public string LastTimeGoHotel
		{
			get
			{
				return this._LastTimeGoHotel;
			}
			set
			{
				if ((this._LastTimeGoHotel != value))
				{
					this.SendPropertyChanging();
					this._LastTimeGoHotel = value;
					this.SendPropertyChanged("LastTimeGoHotel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LowPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> LowPrice
		{
			get
			{
				return this._LowPrice;
			}
			set
			{
				if ((this._LowPrice != value))
				{
					this.SendPropertyChanging();
					this._LowPrice = value;
					this.SendPropertyChanged("LowPrice");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpenDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OpenDate
		{
			get
			{
				return this._OpenDate;
			}
			set
			{
				if ((this._OpenDate != value))
				{
					this.SendPropertyChanging();
					this._OpenDate = value;
					this.SendPropertyChanged("OpenDate");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMode", DbType="Int")]
		public System.Nullable<int> PayMode
		{
			get
			{
				return this._PayMode;
			}
			set
			{
				if ((this._PayMode != value))
				{
					this.SendPropertyChanging();
					this._PayMode = value;
					this.SendPropertyChanged("PayMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentTime", DbType="VarChar(50)")]
		public string PaymentTime
		{
			get
			{
				return this._PaymentTime;
			}
			set
			{
				if ((this._PaymentTime != value))
				{
					this.SendPropertyChanging();
					this._PaymentTime = value;
					this.SendPropertyChanged("PaymentTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PositionOfRemark", DbType="NVarChar(200)")]
		public string PositionOfRemark
		{
			get
			{
				return this._PositionOfRemark;
			}
			set
			{
				if ((this._PositionOfRemark != value))
				{
					this.SendPropertyChanging();
					this._PositionOfRemark = value;
					this.SendPropertyChanged("PositionOfRemark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RankCode", DbType="NVarChar(200)")]
		public string RankCode
		{
			get
			{
				return this._RankCode;
			}
			set
			{
				if ((this._RankCode != value))
				{
					this.SendPropertyChanging();
					this._RankCode = value;
					this.SendPropertyChanged("RankCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Register", DbType="NVarChar(200)")]
		public string Register
		{
			get
			{
				return this._Register;
			}
			set
			{
				if ((this._Register != value))
				{
					this.SendPropertyChanging();
					this._Register = value;
					this.SendPropertyChanged("Register");
				}
			}
		}
		
		/// <summary>
		/// Like Introduction, a Text column that is left out of the concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomQuantity", DbType="Int")]
		public System.Nullable<int> RoomQuantity
		{
			get
			{
				return this._RoomQuantity;
			}
			set
			{
				if ((this._RoomQuantity != value))
				{
					this.SendPropertyChanging();
					this._RoomQuantity = value;
					this.SendPropertyChanged("RoomQuantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int")]
		public System.Nullable<int> State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		/// <summary>
		/// Not-null supplier id with no association mapped here, so nothing in memory checks it
		/// against another table; it reads 0 on a new object until set.
		/// </summary>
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
					this.SendPropertyChanging();
					this._SupplierId = value;
					this.SendPropertyChanged("SupplierId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telephone", DbType="NVarChar(200)")]
		public string Telephone
		{
			get
			{
				return this._Telephone;
			}
			set
			{
				if ((this._Telephone != value))
				{
					this.SendPropertyChanging();
					this._Telephone = value;
					this.SendPropertyChanged("Telephone");
				}
			}
		}
		
		/// <summary>
		/// Details whose HotelId equals this hotel's; Assign in the setter replaces the contents
		/// while keeping the attach and detach callbacks wired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelDetail", Storage="_HotelDetail", ThisKey="HotelId", OtherKey="HotelId")]
		public EntitySet<HotelDetail> HotelDetail
		{
			get
			{
				return this._HotelDetail;
			}
			set
			{
				this._HotelDetail.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name args, so listeners learn that this hotel is about to change
		/// but not which member.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a named args object on each call, so listeners after the write can tell which
		/// property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an entity is added to the Object_Picture set: it raises PropertyChanging on
		/// this hotel, then points the picture's Hotel here.
		/// </summary>
		private void attach_Object_Picture(Object_Picture entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = this;
		}
		
		/// <summary>
		/// Runs when a picture leaves the set: it raises PropertyChanging and clears the picture's
		/// Hotel reference.
		/// </summary>
		private void detach_Object_Picture(Object_Picture entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = null;
		}
		
		/// <summary>
		/// Same attach and detach pattern for HotelOpartorLog entries, and below for HotelDetail.
		/// </summary>
		private void attach_HotelOpartorLog(HotelOpartorLog entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = this;
		}
		
		private void detach_HotelOpartorLog(HotelOpartorLog entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = null;
		}
		
		private void attach_HotelDetail(HotelDetail entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = this;
		}
		
		private void detach_HotelDetail(HotelDetail entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = null;
		}
	}
}
#pragma warning restore 1591
