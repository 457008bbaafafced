#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelCheckState")]
	public partial class HotelCheckState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private int _HotelId;
		
		private int _HotelBaseInfo;
		
		private int _Truffic;
		
		private int _Facility;
		
		private int _Visa;
		
		private int _Picture;
		
		private int _ServiceItem;
		
		private int _Supplier;
		
		private int _RoomType;
		
		private int _Price;
		
		private int _Quota;
		
		private EntityRef<Hotel> _Hotel;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnHotelIdChanging(int value);
    partial void OnHotelIdChanged();
    partial void OnHotelBaseInfoChanging(int value);
    partial void OnHotelBaseInfoChanged();
    partial void OnTruffic_Changing(int value);
    partial void OnTruffic_Changed();
    partial void OnFacilityChanging(int value);
    partial void OnFacilityChanged();
    partial void OnVisaChanging(int value);
    partial void OnVisaChanged();
    partial void OnPictureChanging(int value);
    partial void OnPictureChanged();
    partial void OnServiceItemChanging(int value);
    partial void OnServiceItemChanged();
    partial void OnSupplierChanging(int value);
    partial void OnSupplierChanged();
    partial void OnRoomTypeChanging(int value);
    partial void OnRoomTypeChanged();
    partial void OnPriceChanging(int value);
    partial void OnPriceChanged();
    partial void OnQuotaChanging(int value);
    partial void OnQuotaChanged();
    #endregion
		
		public HotelCheckState()
		{
			this._Hotel = default(EntityRef<Hotel>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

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
					if (this._Hotel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnHotelIdChanging(value);
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("HotelId");
					this.OnHotelIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelBaseInfo", DbType="Int")]
		public int HotelBaseInfo
		{
			get
			{
				return this._HotelBaseInfo;
			}
			set
			{
				if ((this._HotelBaseInfo != value))
				{
					this.OnHotelBaseInfoChanging(value);
					this.SendPropertyChanging();
					this._HotelBaseInfo = value;
					this.SendPropertyChanged("HotelBaseInfo");
					this.OnHotelBaseInfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Truffic", DbType="Int")]
		public int Truffic
		{
			get
			{
				return this._Truffic;
			}
			set
			{
				if ((this._Truffic != value))
				{
					this.OnTruffic_Changing(value);
					this.SendPropertyChanging();
					this._Truffic = value;
					this.SendPropertyChanged("Truffic");
					this.OnTruffic_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Facility", DbType="Int")]
		public int Facility
		{
			get
			{
				return this._Facility;
			}
			set
			{
				if ((this._Facility != value))
				{
					this.OnFacilityChanging(value);
					this.SendPropertyChanging();
					this._Facility = value;
					this.SendPropertyChanged("Facility");
					this.OnFacilityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visa", DbType="Int")]
		public int Visa
		{
			get
			{
				return this._Visa;
			}
			set
			{
				if ((this._Visa != value))
				{
					this.OnVisaChanging(value);
					this.SendPropertyChanging();
					this._Visa = value;
					this.SendPropertyChanged("Visa");
					this.OnVisaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture", DbType="Int")]
		public int Picture
		{
			get
			{
				return this._Picture;
			}
			set
			{
				if ((this._Picture != value))
				{
					this.OnPictureChanging(value);
					this.SendPropertyChanging();
					this._Picture = value;
					this.SendPropertyChanged("Picture");
					this.OnPictureChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceItem", DbType="Int")]
		public int ServiceItem
		{
			get
			{
				return this._ServiceItem;
			}
			set
			{
				if ((this._ServiceItem != value))
				{
					this.OnServiceItemChanging(value);
					this.SendPropertyChanging();
					this._ServiceItem = value;
					this.SendPropertyChanged("ServiceItem");
					this.OnServiceItemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Supplier", DbType="Int")]
		public int Supplier
		{
			get
			{
				return this._Supplier;
			}
			set
			{
				if ((this._Supplier != value))
				{
					this.OnSupplierChanging(value);
					this.SendPropertyChanging();
					this._Supplier = value;
					this.SendPropertyChanged("Supplier");
					this.OnSupplierChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomType", DbType="Int")]
		public int RoomType
		{
			get
			{
				return this._RoomType;
			}
			set
			{
				if ((this._RoomType != value))
				{
					this.OnRoomTypeChanging(value);
					this.SendPropertyChanging();
					this._RoomType = value;
					this.SendPropertyChanged("RoomType");
					this.OnRoomTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Int")]
		public int Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quota", DbType="Int")]
		public int Quota
		{
			get
			{
				return this._Quota;
			}
			set
			{
				if ((this._Quota != value))
				{
					this.OnQuotaChanging(value);
					this.SendPropertyChanging();
					this._Quota = value;
					this.SendPropertyChanged("Quota");
					this.OnQuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelCheckState", Storage="_Hotel", ThisKey="HotelId", OtherKey="HotelId", IsForeignKey=true)]
		public Hotel Hotel
		{
			get
			{
				return this._Hotel.Entity;
			}
			set
			{
				Hotel previousValue = this._Hotel.Entity;
				if (((previousValue != value) 
							|| (this._Hotel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hotel.Entity = null;
						previousValue.HotelCheckState = null;
					}
					this._Hotel.Entity = value;
					if ((value != null))
					{
						value.HotelCheckState = this;
						this._HotelId = value.HotelId;
					}
					else
					{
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
	}
}
#pragma warning restore 1591
