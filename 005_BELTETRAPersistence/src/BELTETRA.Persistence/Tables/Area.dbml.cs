#pragma warning disable 1591
namespace BELTETRA.Persistence
{
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
  using System.Data;
  using System.Linq.Expressions;
  using System.ComponentModel;
  using System;

	/// <summary>
	/// The Storage names in the column attributes point LINQ to SQL at the private fields, so rows
	/// loaded from the database fill those fields directly without running setters or raising
	/// change events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Area")]
	public class HotelArea : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private System.Guid _AreaID;
		
		private string _Code;
		
		private string _AreaName;
		
		private string _PingYin;
		
		private System.Nullable<System.Guid> _ParentID;
		
		private string _AirCode;
		
		private string _Remark;
		
		private string _Initial;
		
		private System.Nullable<long> _Type;
		
		private System.Nullable<long> _Identify;
		
		private System.Nullable<System.Guid> _CreatedBy;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private System.Nullable<System.Guid> _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		private EntitySet<Hotel> _Hotel;
		
		public HotelArea()
		{
			// The set is built with the attach and detach callbacks, so each hotel added to or
			// removed from it calls SendPropertyChanging before the change.
			this._Hotel = new EntitySet<Hotel>(new Action<Hotel>(this.attach_Hotel), new Action<Hotel>(this.detach_Hotel));
		}
		
		/// <summary>
		/// AreaId identifies the row when LINQ to SQL updates or deletes it, and it is the value
		/// matched against Hotel.CityId by the association below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AreaId", Storage="_AreaID", CanBeNull=false, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid AreaId
		{
			get
			{
				return this._AreaID;
			}
			set
			{
				// The equality check means assigning the current value raises no events and the
				// tracker sees no change.
				if ((this._AreaID != value))
				{
					this.SendPropertyChanging("AreaId");
					this._AreaID = value;
					this.SendPropertyChanged("AreaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Code", Storage="_Code", CanBeNull=false, DbType="NVarChar(50) NOT NULL")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging("Code");
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AreaName", Storage="_AreaName", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string AreaName
		{
			get
			{
				return this._AreaName;
			}
			set
			{
				if ((this._AreaName != value))
				{
					this.SendPropertyChanging("AreaName");
					this._AreaName = value;
					this.SendPropertyChanged("AreaName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PingYin", Storage="_PingYin", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string PingYin
		{
			get
			{
				return this._PingYin;
			}
			set
			{
				if ((this._PingYin != value))
				{
					this.SendPropertyChanging("PingYin");
					this._PingYin = value;
					this.SendPropertyChanged("PingYin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ParentId", Storage="_ParentID", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ParentId
		{
			get
			{
				return this._ParentID;
			}
			set
			{
				if ((this._ParentID != value))
				{
					this.SendPropertyChanging("ParentId");
					this._ParentID = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AirCode", Storage="_AirCode", CanBeNull=true, DbType="VarChar(50)")]
		public string AirCode
		{
			get
			{
				return this._AirCode;
			}
			set
			{
				if ((this._AirCode != value))
				{
					this.SendPropertyChanging("AirCode");
					this._AirCode = value;
					this.SendPropertyChanged("AirCode");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency comparison
		/// LINQ to SQL makes when it updates or deletes the row, so a concurrent change to this
		/// column alone is not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Remark", Storage="_Remark", CanBeNull=true, DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging("Remark");
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Initial", Storage="_Initial", CanBeNull=true, DbType="Char(10)")]
		public string Initial
		{
			get
			{
				return this._Initial;
			}
			set
			{
				if ((this._Initial != value))
				{
					this.SendPropertyChanging("Initial");
					this._Initial = value;
					this.SendPropertyChanged("Initial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Type", Storage="_Type", CanBeNull=true, DbType="BigInt")]
		public System.Nullable<long> Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging("Type");
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Identify", Storage="_Identify", CanBeNull=true, DbType="BigInt")]
		public System.Nullable<long> Identify
		{
			get
			{
				return this._Identify;
			}
			set
			{
				if ((this._Identify != value))
				{
					this.SendPropertyChanging("Identify");
					this._Identify = value;
					this.SendPropertyChanged("Identify");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="_CreatedBy", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreatedBy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="_CreatedDate", CanBeNull=true, DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="_ModifiedBy", CanBeNull=true, DbType="UniqueIdentifier")]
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
					this.SendPropertyChanging("ModifiedBy");
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="_ModifiedDate", CanBeNull=true, DbType="DateTime")]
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
		/// ThisKey AreaId and OtherKey CityId make this the one side of a one-to-many link: the set
		/// holds the Hotel rows whose CityId equals this AreaId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Area_Hotel", Storage="_Hotel", ThisKey="AreaId", OtherKey="CityId")]
		public EntitySet<Hotel> Hotel
		{
			get
			{
				return this._Hotel;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping in a new
				// instance, so the attach and detach callbacks wired in the constructor keep
				// firing.
				this._Hotel.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when a handler is attached. It is virtual so a subclass can
		/// change how the notification is sent.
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
		/// The EntitySet calls this for each hotel added. It only raises the notification and sets
		/// nothing on the hotel itself.
		/// </summary>
		private void attach_Hotel(Hotel entity)
		{
			this.SendPropertyChanging("Hotel");
		}
		
		private void detach_Hotel(Hotel entity)
		{
			this.SendPropertyChanging("Hotel");
		}
	}
}
#pragma warning restore 1591
