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
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HotelId;
		
		private System.Guid _CityId;
		
		private System.Nullable<int> _HotelGroupId;
		
		private EntitySet<Object_Picture> _Object_Picture;
		
		private EntitySet<HotelOpartorLog> _HotelOpartorLog;
		
		private EntityRef<HotelAddState> _HotelAddState;
		
		private EntityRef<HotelCheckState> _HotelCheckState;
		
		private EntityRef<HotelHonour> _HotelHonour;
		
		private EntityRef<HotelRecommend> _HotelRecommend;
		
		private EntityRef<HotelTrafficInfo> _HotelTrafficInfo;
		
		private EntityRef<HotelGroup> _HotelGroup;
		
		public Hotel()
		{
			this._Object_Picture = new EntitySet<Object_Picture>(new Action<Object_Picture>(this.attach_Object_Picture), new Action<Object_Picture>(this.detach_Object_Picture));
			this._HotelOpartorLog = new EntitySet<HotelOpartorLog>(new Action<HotelOpartorLog>(this.attach_HotelOpartorLog), new Action<HotelOpartorLog>(this.detach_HotelOpartorLog));
			this._HotelAddState = default(EntityRef<HotelAddState>);
			this._HotelCheckState = default(EntityRef<HotelCheckState>);
			this._HotelHonour = default(EntityRef<HotelHonour>);
			this._HotelRecommend = default(EntityRef<HotelRecommend>);
			this._HotelTrafficInfo = default(EntityRef<HotelTrafficInfo>);
			this._HotelGroup = default(EntityRef<HotelGroup>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CityId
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelAddState", Storage="_HotelAddState", ThisKey="HotelId", OtherKey="HotelId", IsUnique=true, IsForeignKey=false)]
		public HotelAddState HotelAddState
		{
			get
			{
				return this._HotelAddState.Entity;
			}
			set
			{
				HotelAddState previousValue = this._HotelAddState.Entity;
				if (((previousValue != value) 
							|| (this._HotelAddState.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelAddState.Entity = null;
						previousValue.Hotel = null;
					}
					this._HotelAddState.Entity = value;
					if ((value != null))
					{
						value.Hotel = this;
					}
					this.SendPropertyChanged("HotelAddState");
				}
			}
		}
		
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
						previousValue.Hotel.Remove(this);
					}
					this._HotelGroup.Entity = value;
					if ((value != null))
					{
						value.Hotel.Add(this);
						this._HotelGroupId = value.HotelGroupId;
					}
					else
					{
						this._HotelGroupId = default(Nullable<int>);
					}
					this.SendPropertyChanged("HotelGroup");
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
		
		private void attach_Object_Picture(Object_Picture entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = this;
		}
		
		private void detach_Object_Picture(Object_Picture entity)
		{
			this.SendPropertyChanging();
			entity.Hotel = null;
		}
		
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
	}
}
#pragma warning restore 1591
