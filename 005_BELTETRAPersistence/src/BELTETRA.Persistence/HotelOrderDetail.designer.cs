using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelOrderDetail")]
	public class HotelOrderDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _HotelOrderDetailId;
		
		private string _HotelOrderDetailNo;
		
		private string _HotelOrderNo;

		private int _HotelId;
		
		private string _HotelName;

		private System.Nullable<int> _PaymentAdvanceID;

		private int _RoomID;
		
		private string _RoomName;

		private System.Nullable<System.DateTime> _MoveDate;

		private System.Nullable<System.DateTime> _LeaveDate;

		private System.Nullable<int> _MoveCount;

		private int _PayWay;
		
		private string _CorporateRate;

		private string _SellingPrice;

		private System.Nullable<decimal> _ServiceCharge;

		private System.Nullable<decimal> _Rebate;

		private System.Nullable<decimal> _Profit;

		private int _BankAccountId;

		private System.Nullable<decimal> _Award;

		private System.Nullable<decimal> _PaymentFee;

		private int _CheckNights;

		private System.Nullable<decimal> _TotalAccounts;

		private System.Nullable<decimal> _TotalPaid;

		private System.Nullable<decimal> _TotalPayable;

		private System.Nullable<decimal> _TotalPocket;
		
		private int _SupperId;

		private int _OrderDetailType;

		private EntityRef<RoomType> _RoomType;

		private EntityRef<ReturnRecord> _ReturnRecord;

		private EntityRef<BankAccount> _BankAccount;

		private EntityRef<PayMode> _PayMode;

		private EntityRef<HotelOrder> _HotelOrder;

		public HotelOrderDetail()
		{
			this._RoomType = default(EntityRef<RoomType>);
			this._ReturnRecord = default(EntityRef<ReturnRecord>);
			this._BankAccount = default(EntityRef<BankAccount>);
			this._PayMode = default(EntityRef<PayMode>);
			this._HotelOrder = default(EntityRef<HotelOrder>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderDetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelOrderDetailId
		{
			get
			{
				return this._HotelOrderDetailId;
			}
			set
			{
				if ((this._HotelOrderDetailId != value))
				{
					this.SendPropertyChanging();
					this._HotelOrderDetailId = value;
					this.SendPropertyChanged("HotelOrderDetailId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderDetailNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string HotelOrderDetailNo
		{
			get
			{
				return this._HotelOrderDetailNo;
			}
			set
			{
				if ((this._HotelOrderDetailNo != value))
				{
					this.SendPropertyChanging();
					this._HotelOrderDetailNo = value;
					this.SendPropertyChanged("HotelOrderDetailNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string HotelOrderNo
		{
			get
			{
				return this._HotelOrderNo;
			}
			set
			{
				if ((this._HotelOrderNo != value))
				{
					if (this._HotelOrder.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HotelOrderNo = value;
					this.SendPropertyChanged("HotelOrderNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelName", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentAdvanceID", DbType="Int")]
		public System.Nullable<int> PaymentAdvanceID
		{
			get
			{
				return this._PaymentAdvanceID;
			}
			set
			{
				if ((this._PaymentAdvanceID != value))
				{
					this.SendPropertyChanging();
					this._PaymentAdvanceID = value;
					this.SendPropertyChanged("PaymentAdvanceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomID", DbType="Int")]
		public int RoomID
		{
			get
			{
				return this._RoomID;
			}
			set
			{
				if ((this._RoomID != value))
				{
					this.SendPropertyChanging();
					this._RoomID = value;
					this.SendPropertyChanged("RoomID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomName", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> MoveDate
		{
			get
			{
				return this._MoveDate;
			}
			set
			{
				if ((this._MoveDate != value))
				{
					this.SendPropertyChanging();
					this._MoveDate = value;
					this.SendPropertyChanged("MoveDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LeaveDate
		{
			get
			{
				return this._LeaveDate;
			}
			set
			{
				if ((this._LeaveDate != value))
				{
					this.SendPropertyChanging();
					this._LeaveDate = value;
					this.SendPropertyChanged("LeaveDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveCount", DbType="Int")]
		public System.Nullable<int> MoveCount
		{
			get
			{
				return this._MoveCount;
			}
			set
			{
				if ((this._MoveCount != value))
				{
					this.SendPropertyChanging();
					this._MoveCount = value;
					this.SendPropertyChanged("MoveCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayWay", DbType="Int")]
		public int PayWay
		{
			get
			{
				return this._PayWay;
			}
			set
			{
				if ((this._PayWay != value))
				{
					this.SendPropertyChanging();
					this._PayWay = value;
					this.SendPropertyChanged("PayWay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorporateRate", DbType="Varchar(50)", CanBeNull=false)]
		public string CorporateRate
		{
			get
			{
				return this._CorporateRate;
			}
			set
			{
				if ((this._CorporateRate != value))
				{
					this.SendPropertyChanging();
					this._CorporateRate = value;
					this.SendPropertyChanged("CorporateRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellingPrice", DbType="Varchar(50)", CanBeNull=false)]
		public string SellingPrice
		{
			get
			{
				return this._SellingPrice;
			}
			set
			{
				if ((this._SellingPrice != value))
				{
					this.SendPropertyChanging();
					this._SellingPrice = value;
					this.SendPropertyChanged("SellingPrice");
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
					this.SendPropertyChanging();
					this._ServiceCharge = value;
					this.SendPropertyChanged("ServiceCharge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rebate", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> Rebate
		{
			get
			{
				return this._Rebate;
			}
			set
			{
				if ((this._Rebate != value))
				{
					this.SendPropertyChanging();
					this._Rebate = value;
					this.SendPropertyChanged("Rebate");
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
					this.SendPropertyChanging();
					this._Profit = value;
					this.SendPropertyChanged("Profit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccountId", DbType="Int  not null")]
		public int BankAccountId
		{
			get
			{
				return this._BankAccountId;
			}
			set
			{
				if ((this._BankAccountId != value))
				{
					this.SendPropertyChanging();
					this._BankAccountId = value;
					this.SendPropertyChanged("BankAccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Award", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> Award
		{
			get
			{
				return this._Award;
			}
			set
			{
				if ((this._Award != value))
				{
					this.SendPropertyChanging();
					this._Award = value;
					this.SendPropertyChanged("Award");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentFee", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> PaymentFee
		{
			get
			{
				return this._PaymentFee;
			}
			set
			{
				if ((this._PaymentFee != value))
				{
					this.SendPropertyChanging();
					this._PaymentFee = value;
					this.SendPropertyChanged("PaymentFee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNights", DbType="Int")]
		public int CheckNights
		{
			get
			{
				return this._CheckNights;
			}
			set
			{
				if ((this._CheckNights != value))
				{
					this.SendPropertyChanging();
					this._CheckNights = value;
					this.SendPropertyChanged("CheckNights");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAccounts", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> TotalAccounts
		{
			get
			{
				return this._TotalAccounts;
			}
			set
			{
				if ((this._TotalAccounts != value))
				{
					this.SendPropertyChanging();
					this._TotalAccounts = value;
					this.SendPropertyChanged("TotalAccounts");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPaid", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> TotalPaid
		{
			get
			{
				return this._TotalPaid;
			}
			set
			{
				if ((this._TotalPaid != value))
				{
					this.SendPropertyChanging();
					this._TotalPaid = value;
					this.SendPropertyChanged("TotalPaid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPayable", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> TotalPayable
		{
			get
			{
				return this._TotalPayable;
			}
			set
			{
				if ((this._TotalPayable != value))
				{
					this.SendPropertyChanging();
					this._TotalPayable = value;
					this.SendPropertyChanged("TotalPayable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPocket", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> TotalPocket
		{
			get
			{
				return this._TotalPocket;
			}
			set
			{
				if ((this._TotalPocket != value))
				{
					this.SendPropertyChanging();
					this._TotalPocket = value;
					this.SendPropertyChanged("TotalPocket");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupperId", DbType="Int")]
		public int SupperId
		{
			get
			{
				return this._SupperId;
			}
			set
			{
				if ((this._SupperId != value))
				{
					this.SendPropertyChanging();
					this._SupperId = value;
					this.SendPropertyChanged("SupperId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailType", DbType="Int ")]
		public int OrderDetailType
		{
			get
			{
				return this._OrderDetailType;
			}
			set
			{
				if ((this._OrderDetailType != value))
				{
					this.SendPropertyChanging();
					this._OrderDetailType = value;
					this.SendPropertyChanged("OrderDetailType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrderDetail_RoomType", Storage="_RoomType", ThisKey="RoomID", OtherKey="RoomTypeId", IsUnique=true, IsForeignKey=false)]
		public RoomType RoomType
		{
			get
			{
				return this._RoomType.Entity;
			}
			set
			{
				RoomType previousValue = this._RoomType.Entity;
				if (((previousValue != value) 
							|| (this._RoomType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RoomType.Entity = null;
						previousValue.HotelOrderDetail = null;
					}
					this._RoomType.Entity = value;
					if ((value != null))
					{
						value.HotelOrderDetail = this;
					}
					this.SendPropertyChanged("RoomType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrderDetail_ReturnRecord", Storage="_ReturnRecord", ThisKey="HotelOrderDetailNo", OtherKey="OrderDetailNo", IsUnique=true, IsForeignKey=false)]
		public ReturnRecord ReturnRecord
		{
			get
			{
				return this._ReturnRecord.Entity;
			}
			set
			{
				ReturnRecord previousValue = this._ReturnRecord.Entity;
				if (((previousValue != value) 
							|| (this._ReturnRecord.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ReturnRecord.Entity = null;
						previousValue.HotelOrderDetail = null;
					}
					this._ReturnRecord.Entity = value;
					if ((value != null))
					{
						value.HotelOrderDetail = this;
					}
					this.SendPropertyChanged("ReturnRecord");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrderDetail_BankAccount", Storage="_BankAccount", ThisKey="BankAccountId", OtherKey="BankAccountId", IsUnique=true, IsForeignKey=false)]
		public BankAccount BankAccount
		{
			get
			{
				return this._BankAccount.Entity;
			}
			set
			{
				BankAccount previousValue = this._BankAccount.Entity;
				if (((previousValue != value) 
							|| (this._BankAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BankAccount.Entity = null;
						previousValue.HotelOrderDetail = null;
					}
					this._BankAccount.Entity = value;
					if ((value != null))
					{
						value.HotelOrderDetail = this;
					}
					this.SendPropertyChanged("BankAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrderDetail_PayMode", Storage="_PayMode", ThisKey="PayWay", OtherKey="PayModeId", IsUnique=true, IsForeignKey=false)]
		public PayMode PayMode
		{
			get
			{
				return this._PayMode.Entity;
			}
			set
			{
				PayMode previousValue = this._PayMode.Entity;
				if (((previousValue != value) 
							|| (this._PayMode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PayMode.Entity = null;
						previousValue.HotelOrderDetail = null;
					}
					this._PayMode.Entity = value;
					if ((value != null))
					{
						value.HotelOrderDetail = this;
					}
					this.SendPropertyChanged("PayMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrder_HotelOrderDetail", Storage="_HotelOrder", ThisKey="HotelOrderNo", OtherKey="HotelOrderNo", IsForeignKey=true)]
		public HotelOrder HotelOrder
		{
			get
			{
				return this._HotelOrder.Entity;
			}
			set
			{
				HotelOrder previousValue = this._HotelOrder.Entity;
				if (((previousValue != value) 
							|| (this._HotelOrder.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelOrder.Entity = null;
						previousValue.HotelOrderDetail.Remove(this);
					}
					this._HotelOrder.Entity = value;
					if ((value != null))
					{
						value.HotelOrderDetail.Add(this);
						this._HotelOrderNo = value.HotelOrderNo;
					}
					else
					{
						this._HotelOrderNo = default(string);
					}
					this.SendPropertyChanged("HotelOrder");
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
