#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReturnRecord")]
	public partial class ReturnRecord : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ReturnRecordId;
		
		private string _OrderDetailNo;
		
		private System.Nullable<decimal> _OriginalCharge;
		
		private System.Nullable<decimal> _ServiceCharge;
		
		private System.Nullable<decimal> _UsedSum;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _ReturnSum;
		
		private System.Nullable<decimal> _Profit;
		
		private int _PayMode;
		
		private int _PayAccount;
		
		private System.DateTime _PayTime;
		
		private System.DateTime _OperatorTime;
		
		private System.Guid _OperatorMan;
		
		private EntityRef<HotelOrderDetail> _HotelOrderDetail;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnReturnRecordIdChanging(int value);
    partial void OnReturnRecordIdChanged();
    partial void OnOrderDetailNoChanging(string value);
    partial void OnOrderDetailNoChanged();
    partial void OnOriginalChargeChanging(System.Nullable<decimal> value);
    partial void OnOriginalChargeChanged();
    partial void OnServiceChargeChanging(System.Nullable<decimal> value);
    partial void OnServiceChargeChanged();
    partial void OnUsedSumChanging(System.Nullable<decimal> value);
    partial void OnUsedSumChanged();
    partial void OnCostChanging(System.Nullable<decimal> value);
    partial void OnCostChanged();
    partial void OnReturnSumChanging(System.Nullable<decimal> value);
    partial void OnReturnSumChanged();
    partial void OnProfitChanging(System.Nullable<decimal> value);
    partial void OnProfitChanged();
    partial void OnPayModeChanging(int value);
    partial void OnPayModeChanged();
    partial void OnPayAccountChanging(int value);
    partial void OnPayAccountChanged();
    partial void OnPayTimeChanging(System.DateTime value);
    partial void OnPayTimeChanged();
    partial void OnOperatorTimeChanging(System.DateTime value);
    partial void OnOperatorTimeChanged();
    partial void OnOperatorManChanging(System.Guid value);
    partial void OnOperatorManChanged();
    #endregion

		public ReturnRecord()
		{
			this._HotelOrderDetail = default(EntityRef<HotelOrderDetail>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnRecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ReturnRecordId
		{
			get
			{
				return this._ReturnRecordId;
			}
			set
			{
				if ((this._ReturnRecordId != value))
				{
					this.OnReturnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._ReturnRecordId = value;
					this.SendPropertyChanged("ReturnRecordId");
					this.OnReturnRecordIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrderDetailNo
		{
			get
			{
				return this._OrderDetailNo;
			}
			set
			{
				if ((this._OrderDetailNo != value))
				{
					if (this._HotelOrderDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrderDetailNoChanging(value);
					this.SendPropertyChanging();
					this._OrderDetailNo = value;
					this.SendPropertyChanged("OrderDetailNo");
					this.OnOrderDetailNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalCharge", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> OriginalCharge
		{
			get
			{
				return this._OriginalCharge;
			}
			set
			{
				if ((this._OriginalCharge != value))
				{
					this.OnOriginalChargeChanging(value);
					this.SendPropertyChanging();
					this._OriginalCharge = value;
					this.SendPropertyChanged("OriginalCharge");
					this.OnOriginalChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCharge", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> ServiceCharge
		{
			get
			{
				return this._ServiceCharge;
			}
			set
			{
				if ((this._ServiceCharge != value))
				{
					this.OnServiceChargeChanging(value);
					this.SendPropertyChanging();
					this._ServiceCharge = value;
					this.SendPropertyChanged("ServiceCharge");
					this.OnServiceChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedSum", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> UsedSum
		{
			get
			{
				return this._UsedSum;
			}
			set
			{
				if ((this._UsedSum != value))
				{
					this.OnUsedSumChanging(value);
					this.SendPropertyChanging();
					this._UsedSum = value;
					this.SendPropertyChanged("UsedSum");
					this.OnUsedSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(8,2)")]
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
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnSum", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> ReturnSum
		{
			get
			{
				return this._ReturnSum;
			}
			set
			{
				if ((this._ReturnSum != value))
				{
					this.OnReturnSumChanging(value);
					this.SendPropertyChanging();
					this._ReturnSum = value;
					this.SendPropertyChanged("ReturnSum");
					this.OnReturnSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profit", DbType="Decimal(8,2)")]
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
					this.OnProfitChanging(value);
					this.SendPropertyChanging();
					this._Profit = value;
					this.SendPropertyChanged("Profit");
					this.OnProfitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMode", DbType="Int")]
		public int PayMode
		{
			get
			{
				return this._PayMode;
			}
			set
			{
				if ((this._PayMode != value))
				{
					this.OnPayModeChanging(value);
					this.SendPropertyChanging();
					this._PayMode = value;
					this.SendPropertyChanged("PayMode");
					this.OnPayModeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayAccount", DbType="Int")]
		public int PayAccount
		{
			get
			{
				return this._PayAccount;
			}
			set
			{
				if ((this._PayAccount != value))
				{
					this.OnPayAccountChanging(value);
					this.SendPropertyChanging();
					this._PayAccount = value;
					this.SendPropertyChanged("PayAccount");
					this.OnPayAccountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTime", DbType="DateTime")]
		public System.DateTime PayTime
		{
			get
			{
				return this._PayTime;
			}
			set
			{
				if ((this._PayTime != value))
				{
					this.OnPayTimeChanging(value);
					this.SendPropertyChanging();
					this._PayTime = value;
					this.SendPropertyChanged("PayTime");
					this.OnPayTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorTime", DbType="DateTime")]
		public System.DateTime OperatorTime
		{
			get
			{
				return this._OperatorTime;
			}
			set
			{
				if ((this._OperatorTime != value))
				{
					this.OnOperatorTimeChanging(value);
					this.SendPropertyChanging();
					this._OperatorTime = value;
					this.SendPropertyChanged("OperatorTime");
					this.OnOperatorTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorMan", DbType="UniqueIdentifier")]
		public System.Guid OperatorMan
		{
			get
			{
				return this._OperatorMan;
			}
			set
			{
				if ((this._OperatorMan != value))
				{
					this.OnOperatorManChanging(value);
					this.SendPropertyChanging();
					this._OperatorMan = value;
					this.SendPropertyChanged("OperatorMan");
					this.OnOperatorManChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrderDetail_ReturnRecord", Storage="_HotelOrderDetail", ThisKey="OrderDetailNo", OtherKey="HotelOrderDetailNo", IsForeignKey=true)]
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
						previousValue.ReturnRecord = null;
					}
					this._HotelOrderDetail.Entity = value;
					if ((value != null))
					{
						value.ReturnRecord = this;
						this._OrderDetailNo = value.HotelOrderDetailNo;
					}
					else
					{
						this._OrderDetailNo = default(string);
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
