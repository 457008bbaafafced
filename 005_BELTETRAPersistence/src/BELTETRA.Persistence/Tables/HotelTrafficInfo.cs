/*
 * Maps one row of dbo.HotelTrafficInfo to a LINQ to SQL entity in the same way: each column's
 * private field sits behind a setter that raises PropertyChanging before and PropertyChanged after
 * a real change. HotelId is a nullable foreign key behind the Hotel reference. Assigning Hotel
 * copies the key and links the hotel back through its HotelTrafficInfo property, and HotelId
 * cannot be set directly once that reference is loaded or assigned.
 */
namespace BELTETRA.Persistence
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelTrafficInfo")]
	public class HotelTrafficInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TrafficId;
		
		private System.Nullable<int> _HotelId;
		
		private string _AirPort;
		
		private System.Nullable<double> _AirPortDistance;
		
		private string _RailwayStation;
		
		private System.Nullable<double> _StationDistance;
		
		private string _Subway;
		
		private string _Transit;
		
		private string _Traffic;
		
		private string _RegionCode;
		
		private string _MartCode;
		
		/// <summary>
		/// Holds the associated Hotel; until it is loaded or assigned, HotelId may be written
		/// directly.
		/// </summary>
		private EntityRef<Hotel> _Hotel;
		
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;

		public HotelTrafficInfo()
		{
			this._Hotel = default(EntityRef<Hotel>);
		}
		
		/// <summary>
		/// IDENTITY key filled in by the database; AutoSync.OnInsert copies it back after insert
		/// without going through this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrafficId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TrafficId
		{
			get
			{
				return this._TrafficId;
			}
			set
			{
				if ((this._TrafficId != value))
				{
					this.SendPropertyChanging();
					this._TrafficId = value;
					this.SendPropertyChanged("TrafficId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", DbType="Int")]
		public System.Nullable<int> HotelId
		{
			get
			{
				return this._HotelId;
			}
			set
			{
				if ((this._HotelId != value))
				{
					// Same guard as the contract's supplier key: with the Hotel reference loaded
					// or assigned, changing HotelId here throws
					// ForeignKeyReferenceAlreadyHasValueException, and the change must be made by
					// assigning Hotel.
					if (this._Hotel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("HotelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AirPort", DbType="VarChar(50)")]
		public string AirPort
		{
			get
			{
				return this._AirPort;
			}
			set
			{
				if ((this._AirPort != value))
				{
					this.SendPropertyChanging();
					this._AirPort = value;
					this.SendPropertyChanged("AirPort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AirPortDistance", DbType="Float")]
		public System.Nullable<double> AirPortDistance
		{
			get
			{
				return this._AirPortDistance;
			}
			set
			{
				// Lifted comparison on double?: two nulls count as equal, but NaN never equals
				// itself, so assigning NaN over NaN raises the events every time.
				if ((this._AirPortDistance != value))
				{
					this.SendPropertyChanging();
					this._AirPortDistance = value;
					this.SendPropertyChanged("AirPortDistance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RailwayStation", DbType="VarChar(50)")]
		public string RailwayStation
		{
			get
			{
				return this._RailwayStation;
			}
			set
			{
				if ((this._RailwayStation != value))
				{
					this.SendPropertyChanging();
					this._RailwayStation = value;
					this.SendPropertyChanged("RailwayStation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StationDistance", DbType="Float")]
		public System.Nullable<double> StationDistance
		{
			get
			{
				return this._StationDistance;
			}
			set
			{
				if ((this._StationDistance != value))
				{
					this.SendPropertyChanging();
					this._StationDistance = value;
					this.SendPropertyChanged("StationDistance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subway", DbType="VarChar(50)")]
		public string Subway
		{
			get
			{
				return this._Subway;
			}
			set
			{
				if ((this._Subway != value))
				{
					this.SendPropertyChanging();
					this._Subway = value;
					this.SendPropertyChanged("Subway");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transit", DbType="VarChar(50)")]
		public string Transit
		{
			get
			{
				return this._Transit;
			}
			set
			{
				if ((this._Transit != value))
				{
					this.SendPropertyChanging();
					this._Transit = value;
					this.SendPropertyChanged("Transit");
				}
			}
		}
		
		/// <summary>
		/// Text column left out of the update concurrency check by UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Traffic", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Traffic
		{
			get
			{
				return this._Traffic;
			}
			set
			{
				if ((this._Traffic != value))
				{
					this.SendPropertyChanging();
					this._Traffic = value;
					this.SendPropertyChanged("Traffic");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes the mapping treat the column as non-null, even though the string
		/// field starts as null on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionCode", DbType="Varchar(50)", CanBeNull=false)]
		public string RegionCode
		{
			get
			{
				return this._RegionCode;
			}
			set
			{
				if ((this._RegionCode != value))
				{
					this.SendPropertyChanging();
					this._RegionCode = value;
					this.SendPropertyChanged("RegionCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MartCode", DbType="Varchar(50)", CanBeNull=false)]
		public string MartCode
		{
			get
			{
				return this._MartCode;
			}
			set
			{
				if ((this._MartCode != value))
				{
					this.SendPropertyChanging();
					this._MartCode = value;
					this.SendPropertyChanged("MartCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelTrafficInfo", Storage="_Hotel", ThisKey="HotelId", OtherKey="HotelId", IsForeignKey=true)]
		public Hotel Hotel
		{
			get
			{
				return this._Hotel.Entity;
			}
			set
			{
				Hotel previousValue = this._Hotel.Entity;
				// Runs on a real change or on the first assignment of a never-loaded reference;
				// for example, setting Hotel = null on a fresh instance marks the reference
				// assigned and leaves HotelId null.
				if (((previousValue != value) 
							|| (this._Hotel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is emptied before the old hotel's back-reference is cleared,
					// so a call back into this setter with null sees no previous value and exits.
					if ((previousValue != null))
					{
						this._Hotel.Entity = null;
						previousValue.HotelTrafficInfo = null;
					}
					this._Hotel.Entity = value;
					if ((value != null))
					{
						value.HotelTrafficInfo = this;
						// The key is copied into the field rather than through HotelId, whose
						// guard would throw now that the reference is assigned.
						this._HotelId = value.HotelId;
					}
					else
					{
						// Unlike the contract's int key, this nullable key is cleared to null
						// rather than 0.
						this._HotelId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Hotel");
				}
			}
		}
		
		/// <summary>
		/// Raises the shared empty-name PropertyChanging args when anyone listens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged naming the changed property, or does nothing without subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
