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
	using BELTETRA.Persistence.Ticket;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelOrder")]
	public partial class HotelOrder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HotelOrderId;
		
		private string _HotelOrderNo;
		
		private string _OrderNo;
		
		private string _CustomerType;
		
		private System.Nullable<System.Guid> _Founder;
		
		private System.Nullable<System.DateTime> _CreationTime;
		
		private System.Nullable<decimal> _TotalReceivable;
		
		private System.Nullable<decimal> _TotalDue;
		
		private System.Nullable<decimal> _RealIncome;
		
		private System.Nullable<decimal> _RealPay;
		
		private string _InteriorRemark;
		
		private string _ExteriorRemark;
		
		private string _EarliestTime;
		
		private string _LatestTime;
		
		private string _SpecialRequest;
		
		private string _Linkman;
		
		private string _ContactWay;
		
		private string _ContactInfo;
		
		private string _IsPrint;
		
		private string _PrintState;
		
		private string _ReturnState;
		
		private int _PayMentType;
		
		private string _AccountId;
		
		private System.Nullable<int> _IsLocked;
		
		private string _LockedBy;
		
		private int _PayState;
		
		private int _HotelOrderState;
		
		private EntitySet<HotelOrderDetail> _HotelOrderDetail;
		
		private EntitySet<HOrder_LinkMan> _HOrder_LinkMan;
		
		private EntityRef<TraingRecord> _TraingRecord;
		
		private EntityRef<Orders> _Orders;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnHotelOrderIdChanging(int value);
    partial void OnHotelOrderIdChanged();
    partial void OnHotelOrderNoChanging(string value);
    partial void OnHotelOrderNoChanged();
    partial void OnOrderNoChanging(string value);
    partial void OnOrderNoChanged();
    partial void OnCustomerTypeChanging(string value);
    partial void OnCustomerTypeChanged();
    partial void OnFounderChanging(System.Nullable<System.Guid> value);
    partial void OnFounderChanged();
    partial void OnCreationTimeChanging(System.Nullable<System.DateTime> value);
    partial void OnCreationTimeChanged();
    partial void OnTotalReceivableChanging(System.Nullable<decimal> value);
    partial void OnTotalReceivableChanged();
    partial void OnTotalDueChanging(System.Nullable<decimal> value);
    partial void OnTotalDueChanged();
    partial void OnRealIncomeChanging(System.Nullable<decimal> value);
    partial void OnRealIncomeChanged();
    partial void OnRealPayChanging(System.Nullable<decimal> value);
    partial void OnRealPayChanged();
    partial void OnInteriorRemarkChanging(string value);
    partial void OnInteriorRemarkChanged();
    partial void OnExteriorRemarkChanging(string value);
    partial void OnExteriorRemarkChanged();
    partial void OnEarliestTimeChanging(string value);
    partial void OnEarliestTimeChanged();
    partial void OnLatestTimeChanging(string value);
    partial void OnLatestTimeChanged();
    partial void OnSpecialRequestChanging(string value);
    partial void OnSpecialRequestChanged();
    partial void OnLinkmanChanging(string value);
    partial void OnLinkmanChanged();
    partial void OnContactWayChanging(string value);
    partial void OnContactWayChanged();
    partial void OnContactInfoChanging(string value);
    partial void OnContactInfoChanged();
    partial void OnIsPrintChanging(string value);
    partial void OnIsPrintChanged();
    partial void OnPrintStateChanging(string value);
    partial void OnPrintStateChanged();
    partial void OnReturnStateChanging(string value);
    partial void OnReturnStateChanged();
    partial void OnPayMentTypeChanging(int value);
    partial void OnPayMentTypeChanged();
    partial void OnAccountIdChanging(string value);
    partial void OnAccountIdChanged();
    partial void OnHotelOrderStateChanging(int value);
    partial void OnHotelOrderStateChanged();
    partial void OnIsLockedChanging(System.Nullable<int> value);
    partial void OnIsLockedChanged();
    partial void OnLockedByChanging(string value);
    partial void OnLockedByChanged();
    partial void OnPayStateChanging(int value);
    partial void OnPayStateChanged();
    #endregion
		
		public HotelOrder()
		{
			this._HotelOrderDetail = new EntitySet<HotelOrderDetail>(new Action<HotelOrderDetail>(this.attach_HotelOrderDetail), new Action<HotelOrderDetail>(this.detach_HotelOrderDetail));
			this._HOrder_LinkMan = new EntitySet<HOrder_LinkMan>(new Action<HOrder_LinkMan>(this.attach_HOrder_LinkMan), new Action<HOrder_LinkMan>(this.detach_HOrder_LinkMan));
			this._TraingRecord = default(EntityRef<TraingRecord>);
			this._Orders = default(EntityRef<Orders>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelOrderId
		{
			get
			{
				return this._HotelOrderId;
			}
			set
			{
				if ((this._HotelOrderId != value))
				{
					this.OnHotelOrderIdChanging(value);
					this.SendPropertyChanging();
					this._HotelOrderId = value;
					this.SendPropertyChanged("HotelOrderId");
					this.OnHotelOrderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelOrderNo", DbType="VarChar(50)", CanBeNull=false)]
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
					this.OnHotelOrderNoChanging(value);
					this.SendPropertyChanging();
					this._HotelOrderNo = value;
					this.SendPropertyChanged("HotelOrderNo");
					this.OnHotelOrderNoChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNo", DbType="VarChar(50)", CanBeNull=false)]
		public string OrderNo
		{
			get
			{
				return this._OrderNo;
			}
			set
			{
				if ((this._OrderNo != value))
				{
					if (this._Orders.HasLoadedOrAssignedValue)
					{
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrderNoChanging(value);
					this.SendPropertyChanging();
					this._OrderNo = value;
					this.SendPropertyChanged("OrderNo");
					this.OnOrderNoChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomerType", DbType = "Char(10)")]
        public string CustomerType
        {
            get { return this._CustomerType; }
            set
            {
                if ((this._CustomerType != value))
                {
                    this.OnCustomerTypeChanging(value);
                    this.SendPropertyChanging();
                    this._CustomerType = value;
                    this.SendPropertyChanged("CustomerType");
                    this.OnCustomerTypeChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Founder", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Founder
		{
			get
			{
				return this._Founder;
			}
			set
			{
				if ((this._Founder != value))
				{
					this.OnFounderChanging(value);
					this.SendPropertyChanging();
					this._Founder = value;
					this.SendPropertyChanged("Founder");
					this.OnFounderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreationTime
		{
			get
			{
				return this._CreationTime;
			}
			set
			{
				if ((this._CreationTime != value))
				{
					this.OnCreationTimeChanging(value);
					this.SendPropertyChanging();
					this._CreationTime = value;
					this.SendPropertyChanged("CreationTime");
					this.OnCreationTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalReceivable", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> TotalReceivable
		{
			get
			{
				return this._TotalReceivable;
			}
			set
			{
				if ((this._TotalReceivable != value))
				{
					this.OnTotalReceivableChanging(value);
					this.SendPropertyChanging();
					this._TotalReceivable = value;
					this.SendPropertyChanged("TotalReceivable");
					this.OnTotalReceivableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDue", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> TotalDue
		{
			get
			{
				return this._TotalDue;
			}
			set
			{
				if ((this._TotalDue != value))
				{
					this.OnTotalDueChanging(value);
					this.SendPropertyChanging();
					this._TotalDue = value;
					this.SendPropertyChanged("TotalDue");
					this.OnTotalDueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealIncome", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> RealIncome
		{
			get
			{
				return this._RealIncome;
			}
			set
			{
				if ((this._RealIncome != value))
				{
					this.OnRealIncomeChanging(value);
					this.SendPropertyChanging();
					this._RealIncome = value;
					this.SendPropertyChanged("RealIncome");
					this.OnRealIncomeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealPay", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> RealPay
		{
			get
			{
				return this._RealPay;
			}
			set
			{
				if ((this._RealPay != value))
				{
					this.OnRealPayChanging(value);
					this.SendPropertyChanging();
					this._RealPay = value;
					this.SendPropertyChanged("RealPay");
					this.OnRealPayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InteriorRemark", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string InteriorRemark
		{
			get
			{
				return this._InteriorRemark;
			}
			set
			{
				if ((this._InteriorRemark != value))
				{
					this.OnInteriorRemarkChanging(value);
					this.SendPropertyChanging();
					this._InteriorRemark = value;
					this.SendPropertyChanged("InteriorRemark");
					this.OnInteriorRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExteriorRemark", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string ExteriorRemark
		{
			get
			{
				return this._ExteriorRemark;
			}
			set
			{
				if ((this._ExteriorRemark != value))
				{
					this.OnExteriorRemarkChanging(value);
					this.SendPropertyChanging();
					this._ExteriorRemark = value;
					this.SendPropertyChanged("ExteriorRemark");
					this.OnExteriorRemarkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EarliestTime", DbType="VarChar(50)")]
		public string EarliestTime
		{
			get
			{
				return this._EarliestTime;
			}
			set
			{
				if ((this._EarliestTime != value))
				{
					this.OnEarliestTimeChanging(value);
					this.SendPropertyChanging();
					this._EarliestTime = value;
					this.SendPropertyChanged("EarliestTime");
					this.OnEarliestTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LatestTime", DbType="VarChar(50)")]
		public string LatestTime
		{
			get
			{
				return this._LatestTime;
			}
			set
			{
				if ((this._LatestTime != value))
				{
					this.OnLatestTimeChanging(value);
					this.SendPropertyChanging();
					this._LatestTime = value;
					this.SendPropertyChanged("LatestTime");
					this.OnLatestTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialRequest", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string SpecialRequest
		{
			get
			{
				return this._SpecialRequest;
			}
			set
			{
				if ((this._SpecialRequest != value))
				{
					this.OnSpecialRequestChanging(value);
					this.SendPropertyChanging();
					this._SpecialRequest = value;
					this.SendPropertyChanged("SpecialRequest");
					this.OnSpecialRequestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Linkman", DbType="VarChar(50)")]
		public string Linkman
		{
			get
			{
				return this._Linkman;
			}
			set
			{
				if ((this._Linkman != value))
				{
					this.OnLinkmanChanging(value);
					this.SendPropertyChanging();
					this._Linkman = value;
					this.SendPropertyChanged("Linkman");
					this.OnLinkmanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactWay", DbType="VarChar(50)")]
		public string ContactWay
		{
			get
			{
				return this._ContactWay;
			}
			set
			{
				if ((this._ContactWay != value))
				{
					this.OnContactWayChanging(value);
					this.SendPropertyChanging();
					this._ContactWay = value;
					this.SendPropertyChanged("ContactWay");
					this.OnContactWayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactInfo", DbType="VarChar(50)")]
		public string ContactInfo
		{
			get
			{
				return this._ContactInfo;
			}
			set
			{
				if ((this._ContactInfo != value))
				{
					this.OnContactInfoChanging(value);
					this.SendPropertyChanging();
					this._ContactInfo = value;
					this.SendPropertyChanged("ContactInfo");
					this.OnContactInfoChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPrint", DbType = "Char(10)")]
		public string IsPrint
		{
			get
			{
				return this._IsPrint;
			}
			set
			{
				if ((this._IsPrint != value))
				{
					this.OnIsPrintChanging(value);
					this.SendPropertyChanging();
					this._IsPrint = value;
					this.SendPropertyChanged("IsPrint");
					this.OnIsPrintChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PrintState", DbType = "Char(10)")]
        public string PrintState
        {
            get { return this._PrintState; }
            set
            {
                if ((this._PrintState != value))
                {
                    this.OnPrintStateChanging(value);
                    this.SendPropertyChanging();
                    this._PrintState = value;
                    this.SendPropertyChanged("PrintState");
                    this.OnPrintStateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReturnState", DbType = "Char(10)")]
        public string ReturnState
        {
            get
            {
                return this._ReturnState;
            }
            set
            {
                if ((this._ReturnState != value))
                {
                    this.OnReturnStateChanging(value);
                    this.SendPropertyChanging();
                    this._ReturnState = value;
                    this.SendPropertyChanged("ReturnState");
                    this.OnReturnStateChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMentType", DbType="Int NOT NULL")]
		public int PayMentType
		{
			get
			{
				return this._PayMentType;
			}
			set
			{
				if ((this._PayMentType != value))
				{
					this.OnPayMentTypeChanging(value);
					this.SendPropertyChanging();
					this._PayMentType = value;
					this.SendPropertyChanged("PayMentType");
					this.OnPayMentTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", DbType="Varchar(50)")]
		public string AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				if ((this._AccountId != value))
				{
					this.OnAccountIdChanging(value);
					this.SendPropertyChanging();
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
					this.OnAccountIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HotelOrderState", DbType = "Int")]
        public int HotelOrderState
        {
            get
            {
                return this._HotelOrderState;
            }
            set
            {
                if ((this._HotelOrderState != value))
                {
                    this.OnHotelOrderStateChanging(value);
                    this.SendPropertyChanging();
                    this._HotelOrderState = value;
                    this.SendPropertyChanged("HotelOrderState");
                    this.OnHotelOrderStateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsLocked", DbType = "Int")]
        public System.Nullable<int> IsLocked
        {
            get { return this._IsLocked; }
            set
            {
                if ((this._IsLocked != value))
                {
                    this.OnIsLockedChanging(value);
                    this.SendPropertyChanging();
                    this._IsLocked = value;
                    this.SendPropertyChanged("IsLocked");
                    this.OnIsLockedChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockedBy", DbType="Varchar")]
		public string LockedBy
		{
			get
			{
				return this._LockedBy;
			}
			set
			{
				if ((this._LockedBy != value))
				{
					this.OnLockedByChanging(value);
					this.SendPropertyChanging();
					this._LockedBy = value;
					this.SendPropertyChanged("LockedBy");
					this.OnLockedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayState", DbType="Int")]
		public int PayState
		{
			get
			{
				return this._PayState;
			}
			set
			{
				if ((this._PayState != value))
				{
					this.OnPayStateChanging(value);
					this.SendPropertyChanging();
					this._PayState = value;
					this.SendPropertyChanged("PayState");
					this.OnPayStateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrder_HotelOrderDetail", Storage="_HotelOrderDetail", ThisKey="HotelOrderNo", OtherKey="HotelOrderNo")]
		public EntitySet<HotelOrderDetail> HotelOrderDetail
		{
			get
			{
				return this._HotelOrderDetail;
			}
			set
			{
				this._HotelOrderDetail.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrder_HOrder_LinkMan", Storage="_HOrder_LinkMan", ThisKey="HotelOrderNo", OtherKey="HotelOrderNo")]
		public EntitySet<HOrder_LinkMan> HOrder_LinkMan
		{
			get
			{
				return this._HOrder_LinkMan;
			}
			set
			{
				this._HOrder_LinkMan.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrder_TraingRecord", Storage="_TraingRecord", ThisKey="HotelOrderNo", OtherKey="HotelOrderNo", IsUnique=true, IsForeignKey=false)]
		public TraingRecord TraingRecord
		{
			get
			{
				return this._TraingRecord.Entity;
			}
			set
			{
				TraingRecord previousValue = this._TraingRecord.Entity;
				if (((previousValue != value) 
							|| (this._TraingRecord.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TraingRecord.Entity = null;
						previousValue.HotelOrder = null;
					}
					this._TraingRecord.Entity = value;
					if ((value != null))
					{
						value.HotelOrder = this;
					}
					this.SendPropertyChanged("TraingRecord");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Orders_HotelOrder", Storage="_Orders", ThisKey="OrderNo", OtherKey="OrderNo", IsForeignKey=true)]
		public Orders Orders
		{
			get
			{
				return this._Orders.Entity;
			}
			set
			{
				Orders previousValue = this._Orders.Entity;
				if (((previousValue != value) 
							|| (this._Orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Orders.Entity = null;
						previousValue.HotelOrder.Remove(this);
					}
					this._Orders.Entity = value;
					if ((value != null))
					{
						value.HotelOrder.Add(this);
						this._OrderNo = value.OrderNo;
					}
					else
					{
						this._OrderNo = default(string);
					}
					this.SendPropertyChanged("Orders");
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
		
		private void attach_HotelOrderDetail(HotelOrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.HotelOrder = this;
		}
		
		private void detach_HotelOrderDetail(HotelOrderDetail entity)
		{
			this.SendPropertyChanging();
			entity.HotelOrder = null;
		}
		
		private void attach_HOrder_LinkMan(HOrder_LinkMan entity)
		{
			this.SendPropertyChanging();
			entity.HotelOrder = this;
		}
		
		private void detach_HOrder_LinkMan(HOrder_LinkMan entity)
		{
			this.SendPropertyChanging();
			entity.HotelOrder = null;
		}
	}
}
#pragma warning restore 1591
