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

	/// <summary>
	/// 获取首选项图片表
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Picture")]
	public partial class Hot_Picture : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PictureId;
		
		private string _PictureCode;
		
		private string _PictureName;
		
		private int _Type;
		
		private string _PircturePath;
		
		private EntitySet<Hot_Information_Picture> _Hot_Information_Picture;
		
    #region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnPictureIdChanging(int value);
    partial void OnPictureIdChanged();
    partial void OnPictureCodeChanging(string value);
    partial void OnPictureCodeChanged();
    partial void OnPictureNameChanging(string value);
    partial void OnPictureNameChanged();
    partial void OnTypeChanging(int value);
    partial void OnTypeChanged();
    partial void OnPircturePathChanging(string value);
    partial void OnPircturePathChanged();
    #endregion
		
		public Hot_Picture()
		{
			this._Hot_Information_Picture = new EntitySet<Hot_Information_Picture>(new Action<Hot_Information_Picture>(this.attach_Hot_Information_Picture), new Action<Hot_Information_Picture>(this.detach_Hot_Information_Picture));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PictureId
		{
			get
			{
				return this._PictureId;
			}
			set
			{
				if ((this._PictureId != value))
				{
					this.OnPictureIdChanging(value);
					this.SendPropertyChanging();
					this._PictureId = value;
					this.SendPropertyChanged("PictureId");
					this.OnPictureIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PictureCode
		{
			get
			{
				return this._PictureCode;
			}
			set
			{
				if ((this._PictureCode != value))
				{
					this.OnPictureCodeChanging(value);
					this.SendPropertyChanging();
					this._PictureCode = value;
					this.SendPropertyChanged("PictureCode");
					this.OnPictureCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string PictureName
		{
			get
			{
				return this._PictureName;
			}
			set
			{
				if ((this._PictureName != value))
				{
					this.OnPictureNameChanging(value);
					this.SendPropertyChanging();
					this._PictureName = value;
					this.SendPropertyChanged("PictureName");
					this.OnPictureNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PircturePath", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string PircturePath
		{
			get
			{
				return this._PircturePath;
			}
			set
			{
				if ((this._PircturePath != value))
				{
					this.OnPircturePathChanging(value);
					this.SendPropertyChanging();
					this._PircturePath = value;
					this.SendPropertyChanged("PircturePath");
					this.OnPircturePathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Picture_Hot_Information_Picture", Storage="_Hot_Information_Picture", ThisKey="PictureCode", OtherKey="PictureNum")]
		public EntitySet<Hot_Information_Picture> Hot_Information_Picture
		{
			get
			{
				return this._Hot_Information_Picture;
			}
			set
			{
				this._Hot_Information_Picture.Assign(value);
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
		
		private void attach_Hot_Information_Picture(Hot_Information_Picture entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Picture = this;
		}
		
		private void detach_Hot_Information_Picture(Hot_Information_Picture entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Picture = null;
		}
	}
	
	/// <summary>
	/// 配额表
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Quota")]
	public partial class Hot_Quota : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _QuotaId;
		
		private string _QuotaCode;
		
		private System.DateTime _Dates;
		
		private int _BasicQuota;
		
		private int _FloatingQuota;
		
		private int _AvailableQuota;
		
		private int _UsedQuota;
		
		private int _Mininum;
		
		private decimal _StorePrice;
		
		private decimal _AdultCostPrice;
		
		private decimal _AdultSellPrice;
		
		private decimal _ChildCostPrice;
		
		private decimal _ChileSellPrice;
		
		private int _IsOccupiedQuota;
		
		private decimal _SingleRoom;
		
		private int _IsSpecials;
		
		private decimal _SpecialsPrice;
		
		private decimal _Tip;
		
		private decimal _ElderlySellPrice;
		
		private decimal _ElderlyCostPrice;
		
		private string _ChannelsCode;
		
		private bool _IsLock;
		
		private System.Nullable<int> _EarlyWarningQuota;
		
		private System.Nullable<int> _PayTimeLimit;
		
		private int _IsLeaderQuota;
		
		private EntitySet<Hot_Quota_Resources> _Hot_Quota_Resources;
		
		private EntitySet<Hot_Information_Marketing> _Hot_Information_Marketing;
		
		private EntityRef<Hot_Channels> _Hot_Channels;
		
    #region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnQuotaIdChanging(int value);
    partial void OnQuotaIdChanged();
    partial void OnQuotaCodeChanging(string value);
    partial void OnQuotaCodeChanged();
    partial void OnDatesChanging(System.DateTime value);
    partial void OnDatesChanged();
    partial void OnBasicQuotaChanging(int value);
    partial void OnBasicQuotaChanged();
    partial void OnFloatingQuotaChanging(int value);
    partial void OnFloatingQuotaChanged();
    partial void OnAvailableQuotaChanging(int value);
    partial void OnAvailableQuotaChanged();
    partial void OnUsedQuotaChanging(int value);
    partial void OnUsedQuotaChanged();
    partial void OnMininumChanging(int value);
    partial void OnMininumChanged();
    partial void OnStorePriceChanging(decimal value);
    partial void OnStorePriceChanged();
    partial void OnAdultCostPriceChanging(decimal value);
    partial void OnAdultCostPriceChanged();
    partial void OnAdultSellPriceChanging(decimal value);
    partial void OnAdultSellPriceChanged();
    partial void OnChildCostPriceChanging(decimal value);
    partial void OnChildCostPriceChanged();
    partial void OnChileSellPriceChanging(decimal value);
    partial void OnChileSellPriceChanged();
    partial void OnIsOccupiedQuotaChanging(int value);
    partial void OnIsOccupiedQuotaChanged();
    partial void OnSingleRoomChanging(decimal value);
    partial void OnSingleRoomChanged();
    partial void OnIsSpecialsChanging(int value);
    partial void OnIsSpecialsChanged();
    partial void OnSpecialsPriceChanging(decimal value);
    partial void OnSpecialsPriceChanged();
    partial void OnTipChanging(decimal value);
    partial void OnTipChanged();
    partial void OnElderlySellPriceChanging(decimal value);
    partial void OnElderlySellPriceChanged();
    partial void OnElderlyCostPriceChanging(decimal value);
    partial void OnElderlyCostPriceChanged();
    partial void OnChannelsCodeChanging(string value);
    partial void OnChannelsCodeChanged();
    partial void OnIsLockChanging(bool value);
    partial void OnIsLockChanged();
    partial void OnEarlyWarningQuotaChanging(int? value);
    partial void OnEarlyWarningQuotaChanged();
    partial void OnPayTimeLimitChanging(int? value);
    partial void OnPayTimeLimitChanged();
    partial void OnIsLeaderQuotaChanging(int value);
    partial void OnIsLeaderQuotaChanged();
    #endregion
		
		public Hot_Quota()
		{
			this._Hot_Quota_Resources = new EntitySet<Hot_Quota_Resources>(new Action<Hot_Quota_Resources>(this.attach_Hot_Quota_Resources), new Action<Hot_Quota_Resources>(this.detach_Hot_Quota_Resources));
			this._Hot_Information_Marketing = new EntitySet<Hot_Information_Marketing>(new Action<Hot_Information_Marketing>(this.attach_Hot_Information_Marketing), new Action<Hot_Information_Marketing>(this.detach_Hot_Information_Marketing));
			this._Hot_Channels = default(EntityRef<Hot_Channels>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int QuotaId
		{
			get
			{
				return this._QuotaId;
			}
			set
			{
				if ((this._QuotaId != value))
				{
					this.OnQuotaIdChanging(value);
					this.SendPropertyChanging();
					this._QuotaId = value;
					this.SendPropertyChanged("QuotaId");
					this.OnQuotaIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string QuotaCode
		{
			get
			{
				return this._QuotaCode;
			}
			set
			{
				if ((this._QuotaCode != value))
				{
					this.OnQuotaCodeChanging(value);
					this.SendPropertyChanging();
					this._QuotaCode = value;
					this.SendPropertyChanged("QuotaCode");
					this.OnQuotaCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dates", DbType="DateTime NOT NULL")]
		public System.DateTime Dates
		{
			get
			{
				return this._Dates;
			}
			set
			{
				if ((this._Dates != value))
				{
					this.OnDatesChanging(value);
					this.SendPropertyChanging();
					this._Dates = value;
					this.SendPropertyChanged("Dates");
					this.OnDatesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasicQuota", DbType="Int NOT NULL")]
		public int BasicQuota
		{
			get
			{
				return this._BasicQuota;
			}
			set
			{
				if ((this._BasicQuota != value))
				{
					this.OnBasicQuotaChanging(value);
					this.SendPropertyChanging();
					this._BasicQuota = value;
					this.SendPropertyChanged("BasicQuota");
					this.OnBasicQuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FloatingQuota", DbType="Int NOT NULL")]
		public int FloatingQuota
		{
			get
			{
				return this._FloatingQuota;
			}
			set
			{
				if ((this._FloatingQuota != value))
				{
					this.OnFloatingQuotaChanging(value);
					this.SendPropertyChanging();
					this._FloatingQuota = value;
					this.SendPropertyChanged("FloatingQuota");
					this.OnFloatingQuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableQuota", DbType="Int NOT NULL")]
		public int AvailableQuota
		{
			get
			{
				return this._AvailableQuota;
			}
			set
			{
				if ((this._AvailableQuota != value))
				{
					this.OnAvailableQuotaChanging(value);
					this.SendPropertyChanging();
					this._AvailableQuota = value;
					this.SendPropertyChanged("AvailableQuota");
					this.OnAvailableQuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedQuota", DbType="Int NOT NULL")]
		public int UsedQuota
		{
			get
			{
				return this._UsedQuota;
			}
			set
			{
				if ((this._UsedQuota != value))
				{
					this.OnUsedQuotaChanging(value);
					this.SendPropertyChanging();
					this._UsedQuota = value;
					this.SendPropertyChanged("UsedQuota");
					this.OnUsedQuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mininum", DbType="Int NOT NULL")]
		public int Mininum
		{
			get
			{
				return this._Mininum;
			}
			set
			{
				if ((this._Mininum != value))
				{
					this.OnMininumChanging(value);
					this.SendPropertyChanging();
					this._Mininum = value;
					this.SendPropertyChanged("Mininum");
					this.OnMininumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorePrice", DbType="Money NOT NULL")]
		public decimal StorePrice
		{
			get
			{
				return this._StorePrice;
			}
			set
			{
				if ((this._StorePrice != value))
				{
					this.OnStorePriceChanging(value);
					this.SendPropertyChanging();
					this._StorePrice = value;
					this.SendPropertyChanged("StorePrice");
					this.OnStorePriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultCostPrice", DbType="Money NOT NULL")]
		public decimal AdultCostPrice
		{
			get
			{
				return this._AdultCostPrice;
			}
			set
			{
				if ((this._AdultCostPrice != value))
				{
					this.OnAdultCostPriceChanging(value);
					this.SendPropertyChanging();
					this._AdultCostPrice = value;
					this.SendPropertyChanged("AdultCostPrice");
					this.OnAdultCostPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultSellPrice", DbType="Money NOT NULL")]
		public decimal AdultSellPrice
		{
			get
			{
				return this._AdultSellPrice;
			}
			set
			{
				if ((this._AdultSellPrice != value))
				{
					this.OnAdultSellPriceChanging(value);
					this.SendPropertyChanging();
					this._AdultSellPrice = value;
					this.SendPropertyChanged("AdultSellPrice");
					this.OnAdultSellPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildCostPrice", DbType="Money NOT NULL")]
		public decimal ChildCostPrice
		{
			get
			{
				return this._ChildCostPrice;
			}
			set
			{
				if ((this._ChildCostPrice != value))
				{
					this.OnChildCostPriceChanging(value);
					this.SendPropertyChanging();
					this._ChildCostPrice = value;
					this.SendPropertyChanged("ChildCostPrice");
					this.OnChildCostPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChileSellPrice", DbType="Money NOT NULL")]
		public decimal ChileSellPrice
		{
			get
			{
				return this._ChileSellPrice;
			}
			set
			{
				if ((this._ChileSellPrice != value))
				{
					this.OnChileSellPriceChanging(value);
					this.SendPropertyChanging();
					this._ChileSellPrice = value;
					this.SendPropertyChanged("ChileSellPrice");
					this.OnChileSellPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOccupiedQuota", DbType="Int NOT NULL")]
		public int IsOccupiedQuota
		{
			get
			{
				return this._IsOccupiedQuota;
			}
			set
			{
				if ((this._IsOccupiedQuota != value))
				{
					this.OnIsOccupiedQuotaChanging(value);
					this.SendPropertyChanging();
					this._IsOccupiedQuota = value;
					this.SendPropertyChanged("IsOccupiedQuota");
					this.OnIsOccupiedQuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleRoom", DbType="Money NOT NULL")]
		public decimal SingleRoom
		{
			get
			{
				return this._SingleRoom;
			}
			set
			{
				if ((this._SingleRoom != value))
				{
					this.OnSingleRoomChanging(value);
					this.SendPropertyChanging();
					this._SingleRoom = value;
					this.SendPropertyChanged("SingleRoom");
					this.OnSingleRoomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSpecials", DbType="Int NOT NULL")]
		public int IsSpecials
		{
			get
			{
				return this._IsSpecials;
			}
			set
			{
				if ((this._IsSpecials != value))
				{
					this.OnIsSpecialsChanging(value);
					this.SendPropertyChanging();
					this._IsSpecials = value;
					this.SendPropertyChanged("IsSpecials");
					this.OnIsSpecialsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialsPrice", DbType="Money NOT NULL")]
		public decimal SpecialsPrice
		{
			get
			{
				return this._SpecialsPrice;
			}
			set
			{
				if ((this._SpecialsPrice != value))
				{
					this.OnSpecialsPriceChanging(value);
					this.SendPropertyChanging();
					this._SpecialsPrice = value;
					this.SendPropertyChanged("SpecialsPrice");
					this.OnSpecialsPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tip", DbType="Money NOT NULL")]
		public decimal Tip
		{
			get
			{
				return this._Tip;
			}
			set
			{
				if ((this._Tip != value))
				{
					this.OnTipChanging(value);
					this.SendPropertyChanging();
					this._Tip = value;
					this.SendPropertyChanged("Tip");
					this.OnTipChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElderlySellPrice", DbType="Money NOT NULL")]
		public decimal ElderlySellPrice
		{
			get
			{
				return this._ElderlySellPrice;
			}
			set
			{
				if ((this._ElderlySellPrice != value))
				{
					this.OnElderlySellPriceChanging(value);
					this.SendPropertyChanging();
					this._ElderlySellPrice = value;
					this.SendPropertyChanged("ElderlySellPrice");
					this.OnElderlySellPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElderlyCostPrice", DbType="Money NOT NULL")]
		public decimal ElderlyCostPrice
		{
			get
			{
				return this._ElderlyCostPrice;
			}
			set
			{
				if ((this._ElderlyCostPrice != value))
				{
					this.OnElderlyCostPriceChanging(value);
					this.SendPropertyChanging();
					this._ElderlyCostPrice = value;
					this.SendPropertyChanged("ElderlyCostPrice");
					this.OnElderlyCostPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelsCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ChannelsCode
		{
			get
			{
				return this._ChannelsCode;
			}
			set
			{
				if ((this._ChannelsCode != value))
				{
					if (this._Hot_Channels.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChannelsCodeChanging(value);
					this.SendPropertyChanging();
					this._ChannelsCode = value;
					this.SendPropertyChanged("ChannelsCode");
					this.OnChannelsCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLock", DbType="Bit NOT NULL")]
		public bool IsLock
		{
			get
			{
				return this._IsLock;
			}
			set
			{
				if ((this._IsLock != value))
				{
					this.OnIsLockChanging(value);
					this.SendPropertyChanging();
					this._IsLock = value;
					this.SendPropertyChanged("IsLock");
					this.OnIsLockChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EarlyWarningQuota", DbType="int")]
		public System.Nullable<int> EarlyWarningQuota
		{
			get
			{
				return this._EarlyWarningQuota;
			}
			set
			{
				if ((this._EarlyWarningQuota != value))
				{
					this.OnEarlyWarningQuotaChanging(value);
					this.SendPropertyChanging();
					this._EarlyWarningQuota = value;
					this.SendPropertyChanged("EarlyWarningQuota");
					this.OnEarlyWarningQuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTimeLimit", DbType="int")]
		public System.Nullable<int> PayTimeLimit
		{
			get
			{
				return this._PayTimeLimit;
			}
			set
			{
				if ((this._PayTimeLimit != value))
				{
					this.OnPayTimeLimitChanging(value);
					this.SendPropertyChanging();
					this._PayTimeLimit = value;
					this.SendPropertyChanged("PayTimeLimit");
					this.OnPayTimeLimitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLeaderQuota", DbType="int")]
		public int IsLeaderQuota
		{
			get
			{
				return this._IsLeaderQuota;
			}
			set
			{
				if ((this._IsLeaderQuota != value))
				{
					this.OnIsLeaderQuotaChanging(value);
					this.SendPropertyChanging();
					this._IsLeaderQuota = value;
					this.SendPropertyChanged("IsLeaderQuota");
					this.OnIsLeaderQuotaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Quota_Hot_Quota_Resources", Storage="_Hot_Quota_Resources", ThisKey="QuotaCode", OtherKey="QuotaNum")]
		public EntitySet<Hot_Quota_Resources> Hot_Quota_Resources
		{
			get
			{
				return this._Hot_Quota_Resources;
			}
			set
			{
				this._Hot_Quota_Resources.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Quota_Hot_Information_Marketing", Storage="_Hot_Information_Marketing", ThisKey="QuotaCode", OtherKey="QuotaCode")]
		public EntitySet<Hot_Information_Marketing> Hot_Information_Marketing
		{
			get
			{
				return this._Hot_Information_Marketing;
			}
			set
			{
				this._Hot_Information_Marketing.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Channels_Hot_Quota", Storage="_Hot_Channels", ThisKey="ChannelsCode", OtherKey="ChannelsCode", IsForeignKey=true)]
		public Hot_Channels Hot_Channels
		{
			get
			{
				return this._Hot_Channels.Entity;
			}
			set
			{
				Hot_Channels previousValue = this._Hot_Channels.Entity;
				if (((previousValue != value) 
							|| (this._Hot_Channels.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Channels.Entity = null;
						previousValue.Hot_Quota.Remove(this);
					}
					this._Hot_Channels.Entity = value;
					if ((value != null))
					{
						value.Hot_Quota.Add(this);
						this._ChannelsCode = value.ChannelsCode;
					}
					else
					{
						this._ChannelsCode = default(string);
					}
					this.SendPropertyChanged("Hot_Channels");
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
		
		private void attach_Hot_Quota_Resources(Hot_Quota_Resources entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Quota = this;
		}
		
		private void detach_Hot_Quota_Resources(Hot_Quota_Resources entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Quota = null;
		}
		
		private void attach_Hot_Information_Marketing(Hot_Information_Marketing entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Quota = this;
		}
		
		private void detach_Hot_Information_Marketing(Hot_Information_Marketing entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Quota = null;
		}
	}
}
#pragma warning restore 1591
