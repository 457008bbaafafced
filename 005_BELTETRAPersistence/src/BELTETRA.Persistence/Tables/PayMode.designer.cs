#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayMode")]
	public partial class PayMode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayModeId;
		
		private string _PayType;
		
		private EntityRef<HotelOrderDetail> _HotelOrderDetail;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnPayModeIdChanging(int value);
    partial void OnPayModeIdChanged();
    partial void OnPayTypeChanging(string value);
    partial void OnPayTypeChanged();
    #endregion

		public PayMode()
		{
			this._HotelOrderDetail = default(EntityRef<HotelOrderDetail>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					if (this._HotelOrderDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
					this.OnPayModeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="VarChar(50)")]
		public string PayType
		{
			get
			{
				return this._PayType;
			}
			set
			{
				if ((this._PayType != value))
				{
					this.OnPayTypeChanging(value);
					this.SendPropertyChanging();
					this._PayType = value;
					this.SendPropertyChanged("PayType");
					this.OnPayTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrderDetail_PayMode", Storage="_HotelOrderDetail", ThisKey="PayModeId", OtherKey="PayWay", IsForeignKey=true)]
		public HotelOrderDetail HotelOrderDetail
		{
			get
			{
				return this._HotelOrderDetail.Entity;
			}
			set
			{
				HotelOrderDetail previousValue = this._HotelOrderDetail.Entity;
				if (((previousValue != value) 
							|| (this._HotelOrderDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelOrderDetail.Entity = null;
						previousValue.PayMode = null;
					}
					this._HotelOrderDetail.Entity = value;
					if ((value != null))
					{
						value.PayMode = this;
						this._PayModeId = value.PayWay;
					}
					else
					{
						this._PayModeId = default(int);
					}
					this.SendPropertyChanged("HotelOrderDetail");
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
