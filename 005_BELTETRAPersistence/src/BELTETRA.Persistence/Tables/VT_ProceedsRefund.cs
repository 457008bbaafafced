/*
 * Maps each row of dbo.VT_ProceedsRefund to an object for LINQ to SQL and links it to three other
 * entities: a set of VT_Orders_PayIn rows that share its ProceedsRefundCode, and the single
 * parents VT_Orders and VT_OrdersDetail, reached through OrdersCode and OrdersDetailCode. Scalar
 * setters follow a compare, hook, notify, store, notify, hook sequence, and the two foreign-key
 * setters also refuse a new key once the matching parent reference is loaded or assigned. The
 * parent-reference setters keep both sides consistent: they take this object out of the old
 * parent's VT_ProceedsRefund set, add it to the new parent's set and copy the parent's key into
 * the key field. The constructor wires the child set to attach and detach callbacks that set each
 * child's back reference.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_ProceedsRefund")]
	public partial class VT_ProceedsRefund : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name serves every PropertyChanging
		/// event, so listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _ProceedsRefundCode;
		
		private string _OrdersCode;
		
		private string _OrdersDetailCode;
		
		private System.Nullable<int> _OpType;
		
		private System.Nullable<System.Guid> _ChargerId;
		
		private string _ChargerName;
		
		private System.Nullable<int> _Type;
		
		private System.Nullable<int> _ProceedsChannel;
		
		private System.Nullable<int> _IsPay;
		
		private System.Nullable<int> _IsReceive;
		
		private System.Nullable<decimal> _ReceiveRefundSum;
		
		private System.Nullable<System.DateTime> _ProceedsRefundDate;
		
		private System.Nullable<int> _ProceedsRefundType;
		
		private System.Nullable<decimal> _AddSum;
		
		private string _TradeNo;
		
		private System.Nullable<System.DateTime> _GetMoneyDate;
		
		private System.Nullable<System.Guid> _CheckId;
		
		private string _CheckName;
		
		private string _AuditName;
		
		private System.Nullable<System.Guid> _AuditGuid;
		
		/// <summary>
		/// Holds the children whose ProceedsRefundCode matches this row's; it is built once in the
		/// constructor so that adds and removes run the attach and detach callbacks below.
		/// </summary>
		private EntitySet<VT_Orders_PayIn> _VT_Orders_PayIn;
		
		/// <summary>
		/// Deferred single references to the parent rows; a default EntityRef reports
		/// HasLoadedOrAssignedValue as false until it is loaded from the database or assigned, and
		/// that flag drives both the key-setter guards and the reference setters.
		/// </summary>
		private EntityRef<VT_OrdersDetail> _VT_OrdersDetail;
		
		private EntityRef<VT_Orders> _VT_Orders;

    #region Extensibility Method Definitions
    /// <summary>
    /// Optional partial hooks; calls to any that are not implemented are removed together with
    /// their argument evaluation.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnProceedsRefundCodeChanging(string value);
    partial void OnProceedsRefundCodeChanged();
    partial void OnOrdersCodeChanging(string value);
    partial void OnOrdersCodeChanged();
    partial void OnOrdersDetailCodeChanging(string value);
    partial void OnOrdersDetailCodeChanged();
    partial void OnOpTypeChanging(System.Nullable<int> value);
    partial void OnOpTypeChanged();
    partial void OnChargerIdChanging(System.Nullable<System.Guid> value);
    partial void OnChargerIdChanged();
    partial void OnChargerNameChanging(string value);
    partial void OnChargerNameChanged();
    partial void OnTypeChanging(System.Nullable<int> value);
    partial void OnTypeChanged();
    partial void OnProceedsChannelChanging(System.Nullable<int> value);
    partial void OnProceedsChannelChanged();
    partial void OnIsPayChanging(System.Nullable<int> value);
    partial void OnIsPayChanged();
    partial void OnIsReceiveChanging(System.Nullable<int> value);
    partial void OnIsReceiveChanged();
    partial void OnReceiveRefundSumChanging(System.Nullable<decimal> value);
    partial void OnReceiveRefundSumChanged();
    partial void OnProceedsRefundDateChanging(System.Nullable<System.DateTime> value);
    partial void OnProceedsRefundDateChanged();
    partial void OnProceedsRefundTypeChanging(System.Nullable<int> value);
    partial void OnProceedsRefundTypeChanged();
    partial void OnAddSumChanging(System.Nullable<decimal> value);
    partial void OnAddSumChanged();
    partial void OnTradeNoChanging(string value);
    partial void OnTradeNoChanged();
    partial void OnGetMoneyDateChanging(System.Nullable<System.DateTime> value);
    partial void OnGetMoneyDateChanged();
    partial void OnCheckIdChanging(System.Nullable<System.Guid> value);
    partial void OnCheckIdChanged();
    partial void OnCheckNameChanging(string value);
    partial void OnCheckNameChanged();
    partial void OnAuditNameChanging(string value);
    partial void OnAuditNameChanged();
    partial void OnAuditGuidChanging(System.Nullable<System.Guid> value);
    partial void OnAuditGuidChanged();
    #endregion
  
		/// <summary>
		/// The associations are set up before OnCreated, so an implemented hook already sees a
		/// usable child set and unassigned parent references.
		/// </summary>
		public VT_ProceedsRefund()
		{
			this._VT_Orders_PayIn = new EntitySet<VT_Orders_PayIn>(new Action<VT_Orders_PayIn>(this.attach_VT_Orders_PayIn), new Action<VT_Orders_PayIn>(this.detach_VT_Orders_PayIn));
			this._VT_OrdersDetail = default(EntityRef<VT_OrdersDetail>);
			this._VT_Orders = default(EntityRef<VT_Orders>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key generated by the database; it is read back into _Id after insert, so it
		/// stays 0 on a new instance until then.
		/// </summary>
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
		
		/// <summary>
		/// This is the key that VT_Orders_PayIn rows match on; changing it here does not touch the
		/// children already in VT_Orders_PayIn or their own ProceedsRefundCode values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProceedsRefundCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProceedsRefundCode
		{
			get
			{
				return this._ProceedsRefundCode;
			}
			set
			{
				if ((this._ProceedsRefundCode != value))
				{
					this.OnProceedsRefundCodeChanging(value);
					this.SendPropertyChanging();
					this._ProceedsRefundCode = value;
					this.SendPropertyChanged("ProceedsRefundCode");
					this.OnProceedsRefundCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrdersCode
		{
			get
			{
				return this._OrdersCode;
			}
			set
			{
				if ((this._OrdersCode != value))
				{
					// Once the VT_Orders reference is loaded or assigned, the key may only change
					// through that reference. For example, after refund.VT_Orders = order, setting
					// OrdersCode to the order's own code does nothing because the outer check
					// finds it equal, but setting any other code throws
					// ForeignKeyReferenceAlreadyHasValueException before any hook or event runs.
					if (this._VT_Orders.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrdersCodeChanging(value);
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
					this.OnOrdersCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to VT_OrdersDetail; the parent's column is named OrderDetailCode, without
		/// the s, as the association's OtherKey shows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersDetailCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrdersDetailCode
		{
			get
			{
				return this._OrdersDetailCode;
			}
			set
			{
				if ((this._OrdersDetailCode != value))
				{
					// Same guard as OrdersCode, tied to whether the VT_OrdersDetail reference is
					// loaded or assigned.
					if (this._VT_OrdersDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrdersDetailCodeChanging(value);
					this.SendPropertyChanging();
					this._OrdersDetailCode = value;
					this.SendPropertyChanged("OrdersDetailCode");
					this.OnOrdersDetailCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpType", DbType="Int")]
		public System.Nullable<int> OpType
		{
			get
			{
				return this._OpType;
			}
			set
			{
				// != on Nullable<int> is lifted, so null to null is no change, while null to 0
				// counts as a change and raises both events.
				if ((this._OpType != value))
				{
					this.OnOpTypeChanging(value);
					this.SendPropertyChanging();
					this._OpType = value;
					this.SendPropertyChanged("OpType");
					this.OnOpTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargerId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ChargerId
		{
			get
			{
				return this._ChargerId;
			}
			set
			{
				if ((this._ChargerId != value))
				{
					this.OnChargerIdChanging(value);
					this.SendPropertyChanging();
					this._ChargerId = value;
					this.SendPropertyChanged("ChargerId");
					this.OnChargerIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargerName", DbType="VarChar(50)")]
		public string ChargerName
		{
			get
			{
				return this._ChargerName;
			}
			set
			{
				if ((this._ChargerName != value))
				{
					this.OnChargerNameChanging(value);
					this.SendPropertyChanging();
					this._ChargerName = value;
					this.SendPropertyChanged("ChargerName");
					this.OnChargerNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int")]
		public System.Nullable<int> Type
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProceedsChannel", DbType="Int")]
		public System.Nullable<int> ProceedsChannel
		{
			get
			{
				return this._ProceedsChannel;
			}
			set
			{
				if ((this._ProceedsChannel != value))
				{
					this.OnProceedsChannelChanging(value);
					this.SendPropertyChanging();
					this._ProceedsChannel = value;
					this.SendPropertyChanged("ProceedsChannel");
					this.OnProceedsChannelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPay", DbType="Int")]
		public System.Nullable<int> IsPay
		{
			get
			{
				return this._IsPay;
			}
			set
			{
				if ((this._IsPay != value))
				{
					this.OnIsPayChanging(value);
					this.SendPropertyChanging();
					this._IsPay = value;
					this.SendPropertyChanged("IsPay");
					this.OnIsPayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReceive", DbType="Int")]
		public System.Nullable<int> IsReceive
		{
			get
			{
				return this._IsReceive;
			}
			set
			{
				if ((this._IsReceive != value))
				{
					this.OnIsReceiveChanging(value);
					this.SendPropertyChanging();
					this._IsReceive = value;
					this.SendPropertyChanged("IsReceive");
					this.OnIsReceiveChanged();
				}
			}
		}
		
		/// <summary>
		/// A SQL Server money column keeps four decimal places, so a decimal with more fractional
		/// digits does not come back from the database unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiveRefundSum", DbType="Money")]
		public System.Nullable<decimal> ReceiveRefundSum
		{
			get
			{
				return this._ReceiveRefundSum;
			}
			set
			{
				if ((this._ReceiveRefundSum != value))
				{
					this.OnReceiveRefundSumChanging(value);
					this.SendPropertyChanging();
					this._ReceiveRefundSum = value;
					this.SendPropertyChanged("ReceiveRefundSum");
					this.OnReceiveRefundSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProceedsRefundDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ProceedsRefundDate
		{
			get
			{
				return this._ProceedsRefundDate;
			}
			set
			{
				if ((this._ProceedsRefundDate != value))
				{
					this.OnProceedsRefundDateChanging(value);
					this.SendPropertyChanging();
					this._ProceedsRefundDate = value;
					this.SendPropertyChanged("ProceedsRefundDate");
					this.OnProceedsRefundDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProceedsRefundType", DbType="Int")]
		public System.Nullable<int> ProceedsRefundType
		{
			get
			{
				return this._ProceedsRefundType;
			}
			set
			{
				if ((this._ProceedsRefundType != value))
				{
					this.OnProceedsRefundTypeChanging(value);
					this.SendPropertyChanging();
					this._ProceedsRefundType = value;
					this.SendPropertyChanged("ProceedsRefundType");
					this.OnProceedsRefundTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddSum", DbType="Money")]
		public System.Nullable<decimal> AddSum
		{
			get
			{
				return this._AddSum;
			}
			set
			{
				if ((this._AddSum != value))
				{
					this.OnAddSumChanging(value);
					this.SendPropertyChanging();
					this._AddSum = value;
					this.SendPropertyChanged("AddSum");
					this.OnAddSumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TradeNo", DbType="VarChar(50)")]
		public string TradeNo
		{
			get
			{
				return this._TradeNo;
			}
			set
			{
				if ((this._TradeNo != value))
				{
					this.OnTradeNoChanging(value);
					this.SendPropertyChanging();
					this._TradeNo = value;
					this.SendPropertyChanged("TradeNo");
					this.OnTradeNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetMoneyDate", DbType="datetime")]
		public System.Nullable<System.DateTime> GetMoneyDate
		{
			get
			{
				return this._GetMoneyDate;
			}
			set
			{
				if ((this._GetMoneyDate != value))
				{
					this.OnGetMoneyDateChanging(value);
					this.SendPropertyChanging();
					this._GetMoneyDate = value;
					this.SendPropertyChanged("GetMoneyDate");
					this.OnGetMoneyDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckId", DbType="uniqueidentifier")]
		public System.Nullable<System.Guid> CheckId
		{
			get
			{
				return this._CheckId;
			}
			set
			{
				if ((this._CheckId != value))
				{
					this.OnCheckIdChanging(value);
					this.SendPropertyChanging();
					this._CheckId = value;
					this.SendPropertyChanged("CheckId");
					this.OnCheckIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckName", DbType="varchar(50)")]
		public string CheckName
		{
			get
			{
				return this._CheckName;
			}
			set
			{
				if ((this._CheckName != value))
				{
					this.OnCheckNameChanging(value);
					this.SendPropertyChanging();
					this._CheckName = value;
					this.SendPropertyChanged("CheckName");
					this.OnCheckNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditName", DbType="varchar(50)")]
		public string AuditName
		{
			get
			{
				return this._AuditName;
			}
			set
			{
				if ((this._AuditName != value))
				{
					this.OnAuditNameChanging(value);
					this.SendPropertyChanging();
					this._AuditName = value;
					this.SendPropertyChanged("AuditName");
					this.OnAuditNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditGuid", DbType="uniqueidentifier")]
		public System.Nullable<System.Guid> AuditGuid
		{
			get
			{
				return this._AuditGuid;
			}
			set
			{
				if ((this._AuditGuid != value))
				{
					this.OnAuditGuidChanging(value);
					this.SendPropertyChanging();
					this._AuditGuid = value;
					this.SendPropertyChanged("AuditGuid");
					this.OnAuditGuidChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many side, with this row as the parent, matched on ProceedsRefundCode. The setter
		/// calls Assign on the existing set instead of replacing the field, so the attach and
		/// detach callbacks wired in the constructor stay on the set that is exposed.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_ProceedsRefund_VT_Orders_PayIn", Storage="_VT_Orders_PayIn", ThisKey="ProceedsRefundCode", OtherKey="ProceedsRefundCode")]
		public EntitySet<VT_Orders_PayIn> VT_Orders_PayIn
		{
			get
			{
				return this._VT_Orders_PayIn;
			}
			set
			{
				this._VT_Orders_PayIn.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_OrdersDetail_VT_ProceedsRefund", Storage="_VT_OrdersDetail", ThisKey="OrdersDetailCode", OtherKey="OrderDetailCode", IsForeignKey=true)]
		public VT_OrdersDetail VT_OrdersDetail
		{
			get
			{
				return this._VT_OrdersDetail.Entity;
			}
			set
			{
				VT_OrdersDetail previousValue = this._VT_OrdersDetail.Entity;
				// Runs when the entity differs, or when the reference has never been loaded or
				// assigned. In the second case, assigning null to an unloaded reference still
				// marks it as assigned and clears the key, after which OrdersDetailCode can no
				// longer be set directly.
				if (((previousValue != value) 
							|| (this._VT_OrdersDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before this object is removed from the old parent's set.
					// If that removal leads back into this setter with null, previousValue is
					// already null, the reference counts as assigned, and the condition above
					// stops the re-entry.
					if ((previousValue != null))
					{
						this._VT_OrdersDetail.Entity = null;
						previousValue.VT_ProceedsRefund.Remove(this);
					}
					this._VT_OrdersDetail.Entity = value;
					// Entity is stored before this object is added to the new parent's set for the
					// same reason: a callback that assigns this same parent back finds
					// previousValue equal to value and does nothing.
					if ((value != null))
					{
						value.VT_ProceedsRefund.Add(this);
						// The key is written to the field rather than through OrdersDetailCode,
						// because that setter would throw now that the reference is assigned. As a
						// result, no OnOrdersDetailCodeChanging hook runs and no OrdersDetailCode
						// changed event is raised, only the one for VT_OrdersDetail.
						this._OrdersDetailCode = value.OrderDetailCode;
					}
					else
					{
						// Clearing the parent also sets the key to null.
						this._OrdersDetailCode = default(string);
					}
					this.SendPropertyChanged("VT_OrdersDetail");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as VT_OrdersDetail above, for the parent order matched on OrdersCode:
		/// assigning an order copies its OrdersCode into _OrdersCode and adds this object to its
		/// VT_ProceedsRefund set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_ProceedsRefund", Storage="_VT_Orders", ThisKey="OrdersCode", OtherKey="OrdersCode", IsForeignKey=true)]
		public VT_Orders VT_Orders
		{
			get
			{
				return this._VT_Orders.Entity;
			}
			set
			{
				VT_Orders previousValue = this._VT_Orders.Entity;
				if (((previousValue != value) 
							|| (this._VT_Orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VT_Orders.Entity = null;
						previousValue.VT_ProceedsRefund.Remove(this);
					}
					this._VT_Orders.Entity = value;
					if ((value != null))
					{
						value.VT_ProceedsRefund.Add(this);
						this._OrdersCode = value.OrdersCode;
					}
					else
					{
						this._OrdersCode = default(string);
					}
					this.SendPropertyChanged("VT_Orders");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, and raises the event only when a handler is attached.
		/// </summary>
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
		
		/// <summary>
		/// Called by the child set when a VT_Orders_PayIn is added. Raising PropertyChanging first
		/// lets a tracking DataContext record this object's state, and then the child's back
		/// reference is pointed at this row.
		/// </summary>
		private void attach_VT_Orders_PayIn(VT_Orders_PayIn entity)
		{
			this.SendPropertyChanging();
			entity.VT_ProceedsRefund = this;
		}
		
		/// <summary>
		/// Called when a child is removed from the set; it raises PropertyChanging and clears that
		/// child's back reference.
		/// </summary>
		private void detach_VT_Orders_PayIn(VT_Orders_PayIn entity)
		{
			this.SendPropertyChanging();
			entity.VT_ProceedsRefund = null;
		}
	}
}
