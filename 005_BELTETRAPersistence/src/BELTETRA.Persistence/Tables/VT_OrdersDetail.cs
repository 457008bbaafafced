/*
 * Maps one row of dbo.VT_OrdersDetail to a LINQ to SQL entity. Each scalar property raises
 * PropertyChanging before and PropertyChanged after a real change, so a DataContext can track
 * edits. Three parent references (Hot_Resources, VT_Traveller, VT_Orders) are kept in step with
 * their key columns: assigning a reference copies the parent's key into the matching field and
 * adds this row to the parent's VT_OrdersDetail collection, while setting a key column after its
 * reference is loaded or assigned throws. Three child collections match on OrderDetailCode, and
 * their attach and detach callbacks set or clear each child's VT_OrdersDetail back-reference.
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

	/// <summary>
	/// Each ColumnAttribute names a private field as Storage, so LINQ to SQL reads and writes that
	/// field directly when it materializes rows, without running the setters or raising events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_OrdersDetail")]
	public class VT_OrdersDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed by every PropertyChanging
		/// event, so a subscriber learns that some property is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 on a new entity until the database assigns the identity value on insert.
		/// </summary>
		private long _OrderDetailId;
		
		private string _OrderDetailCode;
		
		private string _OrdersCode;
		
		private string _ProductCode;
		
		private string _ResourcesCode;
		
		private string _TravellerCode;
		
		private string _TeamCode;
		
		private string _ProductRuleCode;
		
		private int _OrderDetailLevel;
		
		private int _OrderDetailType;
		
		private System.Nullable<int> _ChildrenNum;
		
		private System.Nullable<int> _AdultNum;
		
		private System.Nullable<int> _OldNum;
		
		private System.Nullable<int> _Headcount;
		
		private decimal _TotalAccounts;
		
		private decimal _TotalPayable;
		
		private System.Nullable<decimal> _TotalPaid;
		
		private System.Nullable<decimal> _TotalPocket;
		
		private System.Nullable<decimal> _Profit;
		
		private System.Nullable<decimal> _ServiceCharge;
		
		private System.DateTime _CreateDate;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		private int _IsAvlid;
		
		private System.DateTime _LeaveDate;
		
		private System.Nullable<decimal> _AdultSellPrice;
		
		private System.Nullable<decimal> _AdultCostPrice;
		
		private System.Nullable<decimal> _ChildrenSellPrice;
		
		private System.Nullable<decimal> _ChildrenCostPrice;
		
		private System.Nullable<decimal> _OldSellPrice;
		
		private System.Nullable<decimal> _OldCostPrice;
		
		private string _Remark;
		
		private string _Departmentcode;
		
		private string _SubOrdersDetailCode;
		
		private System.Nullable<int> _IsNormalProcess;
		
		private System.Nullable<int> _FightRoom;
		
		/// <summary>
		/// Child collections are created in the constructor with attach and detach callbacks. They
		/// stay empty until filled through the setter, through Add, or by deferred loading from a
		/// DataContext.
		/// </summary>
		private EntitySet<VT_Request_Refund> _VT_Request_Refund;
		
		private EntitySet<VT_ResourceBalance> _VT_ResourceBalance;
		
		private EntitySet<VT_ProceedsRefund> _VT_ProceedsRefund;
		
		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false. The
		/// matching key setter (ResourcesCode, TravellerCode or OrdersCode) checks that flag before
		/// it allows a direct key change.
		/// </summary>
		private EntityRef<Hot_Resources> _Hot_Resources;
		
		private EntityRef<VT_Traveller> _VT_Traveller;
		
		private EntityRef<VT_Orders> _VT_Orders;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public VT_OrdersDetail()
		{
			// EntitySet calls the first delegate for each item added and the second for each item
			// removed, which keeps the child's back-reference pointing at this row.
			this._VT_Request_Refund = new EntitySet<VT_Request_Refund>(new Action<VT_Request_Refund>(this.attach_VT_Request_Refund), new Action<VT_Request_Refund>(this.detach_VT_Request_Refund));
			this._VT_ResourceBalance = new EntitySet<VT_ResourceBalance>(new Action<VT_ResourceBalance>(this.attach_VT_ResourceBalance), new Action<VT_ResourceBalance>(this.detach_VT_ResourceBalance));
			this._VT_ProceedsRefund = new EntitySet<VT_ProceedsRefund>(new Action<VT_ProceedsRefund>(this.attach_VT_ProceedsRefund), new Action<VT_ProceedsRefund>(this.detach_VT_ProceedsRefund));
			// Explicit defaults leave all three references unloaded, so the key properties can
			// still be set directly on a fresh entity.
			this._Hot_Resources = default(EntityRef<Hot_Resources>);
			this._VT_Traveller = default(EntityRef<VT_Traveller>);
			this._VT_Orders = default(EntityRef<VT_Orders>);
		}
		
		/// <summary>
		/// IsDbGenerated keeps any value set here out of the insert. AutoSync.OnInsert reads the
		/// identity generated by the database back into _OrderDetailId after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailId", AutoSync=AutoSync.OnInsert, DbType="bigint NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long OrderDetailId
		{
			get
			{
				return this._OrderDetailId;
			}
			set
			{
				// Assigning the value already held raises no events, so the entity is not marked
				// as changed.
				if ((this._OrderDetailId != value))
				{
					// The change tracker gets its notice before the field is overwritten, which
					// lets it keep the original values for the update.
					this.SendPropertyChanging();
					this._OrderDetailId = value;
					this.SendPropertyChanged("OrderDetailId");
				}
			}
		}
		
		/// <summary>
		/// This is also the key the three child associations match on. Changing it here does not
		/// update the key columns of children that are already loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OrderDetailCode
		{
			get
			{
				return this._OrderDetailCode;
			}
			set
			{
				if ((this._OrderDetailCode != value))
				{
					this.SendPropertyChanging();
					this._OrderDetailCode = value;
					this.SendPropertyChanged("OrderDetailCode");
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
					// Once VT_Orders is loaded or assigned, the key may only change through that
					// reference. For example, setting OrdersCode to "B" after reading VT_Orders
					// throws. Assigning an order whose OrdersCode is "B" to VT_Orders sets the key
					// without the exception.
					if (this._VT_Orders.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="VarChar(50)")]
		public string ProductCode
		{
			get
			{
				return this._ProductCode;
			}
			set
			{
				if ((this._ProductCode != value))
				{
					this.SendPropertyChanging();
					this._ProductCode = value;
					this.SendPropertyChanged("ProductCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesCode", DbType="VarChar(50)")]
		public string ResourcesCode
		{
			get
			{
				return this._ResourcesCode;
			}
			set
			{
				if ((this._ResourcesCode != value))
				{
					// Same rule as OrdersCode, tied to the Hot_Resources reference.
					if (this._Hot_Resources.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResourcesCode = value;
					this.SendPropertyChanged("ResourcesCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerCode", DbType="VarChar(50)")]
		public string TravellerCode
		{
			get
			{
				return this._TravellerCode;
			}
			set
			{
				if ((this._TravellerCode != value))
				{
					// Same rule as OrdersCode, tied to the VT_Traveller reference.
					if (this._VT_Traveller.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TravellerCode = value;
					this.SendPropertyChanged("TravellerCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamCode", DbType="VarChar(50)")]
		public string TeamCode
		{
			get
			{
				return this._TeamCode;
			}
			set
			{
				if ((this._TeamCode != value))
				{
					this.SendPropertyChanging();
					this._TeamCode = value;
					this.SendPropertyChanged("TeamCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductRuleCode", DbType="VarChar(50)")]
		public string ProductRuleCode
		{
			get
			{
				return this._ProductRuleCode;
			}
			set
			{
				if ((this._ProductRuleCode != value))
				{
					this.SendPropertyChanging();
					this._ProductRuleCode = value;
					this.SendPropertyChanged("ProductRuleCode");
				}
			}
		}
		
		/// <summary>
		/// Nothing here checks the range. A value that is never set goes to the NOT NULL column as
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailLevel", DbType="Int NOT NULL")]
		public int OrderDetailLevel
		{
			get
			{
				return this._OrderDetailLevel;
			}
			set
			{
				if ((this._OrderDetailLevel != value))
				{
					this.SendPropertyChanging();
					this._OrderDetailLevel = value;
					this.SendPropertyChanged("OrderDetailLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailType", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// Comparing nullable ints treats null and null as equal, so null to null raises nothing,
		/// while null to 0 counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildrenNum", DbType="Int")]
		public System.Nullable<int> ChildrenNum
		{
			get
			{
				return this._ChildrenNum;
			}
			set
			{
				if ((this._ChildrenNum != value))
				{
					this.SendPropertyChanging();
					this._ChildrenNum = value;
					this.SendPropertyChanged("ChildrenNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultNum", DbType="Int")]
		public System.Nullable<int> AdultNum
		{
			get
			{
				return this._AdultNum;
			}
			set
			{
				if ((this._AdultNum != value))
				{
					this.SendPropertyChanging();
					this._AdultNum = value;
					this.SendPropertyChanged("AdultNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldNum", DbType="Int")]
		public System.Nullable<int> OldNum
		{
			get
			{
				return this._OldNum;
			}
			set
			{
				if ((this._OldNum != value))
				{
					this.SendPropertyChanging();
					this._OldNum = value;
					this.SendPropertyChanged("OldNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Headcount", DbType="Int")]
		public System.Nullable<int> Headcount
		{
			get
			{
				return this._Headcount;
			}
			set
			{
				if ((this._Headcount != value))
				{
					this.SendPropertyChanging();
					this._Headcount = value;
					this.SendPropertyChanged("Headcount");
				}
			}
		}
		
		/// <summary>
		/// No rounding happens here. The column's scale of 2 applies only when the database stores
		/// the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAccounts", DbType="Decimal(18,2) NOT NULL")]
		public decimal TotalAccounts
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPayable", DbType="Decimal(18,2) NOT NULL")]
		public decimal TotalPayable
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPaid", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPocket", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profit", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCharge", DbType="Decimal(18,2)")]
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
		
		/// <summary>
		/// A CreateDate that is never set stays DateTime.MinValue, which is outside the range of
		/// the SQL Server datetime type, so it must be assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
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
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. If never set, 0 is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvlid", DbType="Int NOT NULL")]
		public int IsAvlid
		{
			get
			{
				return this._IsAvlid;
			}
			set
			{
				if ((this._IsAvlid != value))
				{
					this.SendPropertyChanging();
					this._IsAvlid = value;
					this.SendPropertyChanged("IsAvlid");
				}
			}
		}
		
		/// <summary>
		/// As with CreateDate, this NOT NULL date must be assigned before insert or
		/// DateTime.MinValue is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaveDate", DbType="DateTime NOT NULL")]
		public System.DateTime LeaveDate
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
		
		/// <summary>
		/// The money columns keep four decimal places, unlike the Decimal(18,2) totals above. Null
		/// is stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultSellPrice", DbType="Money")]
		public System.Nullable<decimal> AdultSellPrice
		{
			get
			{
				return this._AdultSellPrice;
			}
			set
			{
				if ((this._AdultSellPrice != value))
				{
					this.SendPropertyChanging();
					this._AdultSellPrice = value;
					this.SendPropertyChanged("AdultSellPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultCostPrice", DbType="Money")]
		public System.Nullable<decimal> AdultCostPrice
		{
			get
			{
				return this._AdultCostPrice;
			}
			set
			{
				if ((this._AdultCostPrice != value))
				{
					this.SendPropertyChanging();
					this._AdultCostPrice = value;
					this.SendPropertyChanged("AdultCostPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildrenSellPrice", DbType="Money")]
		public System.Nullable<decimal> ChildrenSellPrice
		{
			get
			{
				return this._ChildrenSellPrice;
			}
			set
			{
				if ((this._ChildrenSellPrice != value))
				{
					this.SendPropertyChanging();
					this._ChildrenSellPrice = value;
					this.SendPropertyChanged("ChildrenSellPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildrenCostPrice", DbType="Money")]
		public System.Nullable<decimal> ChildrenCostPrice
		{
			get
			{
				return this._ChildrenCostPrice;
			}
			set
			{
				if ((this._ChildrenCostPrice != value))
				{
					this.SendPropertyChanging();
					this._ChildrenCostPrice = value;
					this.SendPropertyChanged("ChildrenCostPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldSellPrice", DbType="Money")]
		public System.Nullable<decimal> OldSellPrice
		{
			get
			{
				return this._OldSellPrice;
			}
			set
			{
				if ((this._OldSellPrice != value))
				{
					this.SendPropertyChanging();
					this._OldSellPrice = value;
					this.SendPropertyChanged("OldSellPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldCostPrice", DbType="Money")]
		public System.Nullable<decimal> OldCostPrice
		{
			get
			{
				return this._OldCostPrice;
			}
			set
			{
				if ((this._OldCostPrice != value))
				{
					this.SendPropertyChanging();
					this._OldCostPrice = value;
					this.SendPropertyChanged("OldCostPrice");
				}
			}
		}
		
		/// <summary>
		/// No length check is made here against the VarChar(500) limit. An overlong value fails or
		/// is cut only when the database handles it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(500)")]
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
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Departmentcode", DbType="varchar(50)")]
		public string Departmentcode
		{
			get
			{
				return this._Departmentcode;
			}
			set
			{
				if ((this._Departmentcode != value))
				{
					this.SendPropertyChanging();
					this._Departmentcode = value;
					this.SendPropertyChanged("Departmentcode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubOrdersDetailCode", DbType="varchar(50)")]
		public string SubOrdersDetailCode
		{
			get
			{
				return this._SubOrdersDetailCode;
			}
			set
			{
				if ((this._SubOrdersDetailCode != value))
				{
					this.SendPropertyChanging();
					this._SubOrdersDetailCode = value;
					this.SendPropertyChanged("SubOrdersDetailCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNormalProcess", DbType="int")]
		public System.Nullable<int> IsNormalProcess
		{
			get
			{
				return this._IsNormalProcess;
			}
			set
			{
				if ((this._IsNormalProcess != value))
				{
					this.SendPropertyChanging();
					this._IsNormalProcess = value;
					this.SendPropertyChanged("IsNormalProcess");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FightRoom", DbType="int")]
		public System.Nullable<int> FightRoom
		{
			get
			{
				return this._FightRoom;
			}
			set
			{
				if ((this._FightRoom != value))
				{
					this.SendPropertyChanging();
					this._FightRoom = value;
					this.SendPropertyChanged("FightRoom");
				}
			}
		}
		
		/// <summary>
		/// Holds the VT_Request_Refund rows whose OrderDetailCode equals this row's
		/// OrderDetailCode. When the entity comes from a DataContext, the set loads on first use.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_OrdersDetail_VT_Request_Refund", Storage="_VT_Request_Refund", ThisKey="OrderDetailCode", OtherKey="OrderDetailCode")]
		public EntitySet<VT_Request_Refund> VT_Request_Refund
		{
			get
			{
				return this._VT_Request_Refund;
			}
			set
			{
				// Assign replaces the set's contents, and the attach and detach callbacks run for
				// the items added and removed.
				this._VT_Request_Refund.Assign(value);
			}
		}
		
		/// <summary>
		/// The child side's key column is named OrdersDetailCode, not OrderDetailCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_OrdersDetail_VT_ResourceBalance", Storage="_VT_ResourceBalance", ThisKey="OrderDetailCode", OtherKey="OrdersDetailCode")]
		public EntitySet<VT_ResourceBalance> VT_ResourceBalance
		{
			get
			{
				return this._VT_ResourceBalance;
			}
			set
			{
				this._VT_ResourceBalance.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_OrdersDetail_VT_ProceedsRefund", Storage="_VT_ProceedsRefund", ThisKey="OrderDetailCode", OtherKey="OrdersDetailCode")]
		public EntitySet<VT_ProceedsRefund> VT_ProceedsRefund
		{
			get
			{
				return this._VT_ProceedsRefund;
			}
			set
			{
				this._VT_ProceedsRefund.Assign(value);
			}
		}
		
		/// <summary>
		/// The foreign-key side of the link to Hot_Resources. ResourcesCode holds the key this
		/// reference mirrors.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Resources_VT_OrdersDetail", Storage="_Hot_Resources", ThisKey="ResourcesCode", OtherKey="ResourcesCode", IsForeignKey=true)]
		public Hot_Resources Hot_Resources
		{
			get
			{
				return this._Hot_Resources.Entity;
			}
			set
			{
				Hot_Resources previousValue = this._Hot_Resources.Entity;
				// The body also runs when the reference has never been loaded or assigned. For
				// example, setting null on a fresh entity enters here, marks the reference as
				// assigned and clears _ResourcesCode. After that, setting ResourcesCode directly
				// throws.
				if (((previousValue != value) 
							|| (this._Hot_Resources.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal. If removing from the parent's
						// collection calls back into this setter with null, the check above then
						// sees no change and returns, instead of recursing.
						this._Hot_Resources.Entity = null;
						previousValue.VT_OrdersDetail.Remove(this);
					}
					this._Hot_Resources.Entity = value;
					if ((value != null))
					{
						// The reference already holds value before Add. If Add calls back into
						// this setter with this same parent, the check finds nothing to do.
						value.VT_OrdersDetail.Add(this);
						// The key is written to the field directly, skipping the ResourcesCode
						// setter's guard, which would throw here, and skipping its events. Only
						// the Hot_Resources change is reported.
						this._ResourcesCode = value.ResourcesCode;
					}
					else
					{
						// Clearing the reference also clears the key column, so the row no longer
						// points at any resource.
						this._ResourcesCode = default(string);
					}
					this.SendPropertyChanged("Hot_Resources");
				}
			}
		}
		
		/// <summary>
		/// The foreign-key side of the link to VT_Traveller, mirrored by TravellerCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Traveller_VT_OrdersDetail", Storage="_VT_Traveller", ThisKey="TravellerCode", OtherKey="TravellerCode", IsForeignKey=true)]
		public VT_Traveller VT_Traveller
		{
			get
			{
				return this._VT_Traveller.Entity;
			}
			set
			{
				VT_Traveller previousValue = this._VT_Traveller.Entity;
				// Works as the Hot_Resources setter does: it runs on a new value or when the
				// reference has never been set.
				if (((previousValue != value) 
							|| (this._VT_Traveller.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so that a callback from the parent's collection returns
						// without recursing.
						this._VT_Traveller.Entity = null;
						previousValue.VT_OrdersDetail.Remove(this);
					}
					this._VT_Traveller.Entity = value;
					if ((value != null))
					{
						value.VT_OrdersDetail.Add(this);
						// Copies the traveller's key into the field directly, bypassing the
						// TravellerCode guard.
						this._TravellerCode = value.TravellerCode;
					}
					else
					{
						this._TravellerCode = default(string);
					}
					this.SendPropertyChanged("VT_Traveller");
				}
			}
		}
		
		/// <summary>
		/// The foreign-key side of the link to VT_Orders, mirrored by OrdersCode, whose column is
		/// NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_OrdersDetail", Storage="_VT_Orders", ThisKey="OrdersCode", OtherKey="OrdersCode", IsForeignKey=true)]
		public VT_Orders VT_Orders
		{
			get
			{
				return this._VT_Orders.Entity;
			}
			set
			{
				VT_Orders previousValue = this._VT_Orders.Entity;
				// Same pattern as Hot_Resources. A first assignment of null still marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._VT_Orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so that a callback from the parent's collection
						// sees no change.
						this._VT_Orders.Entity = null;
						previousValue.VT_OrdersDetail.Remove(this);
					}
					this._VT_Orders.Entity = value;
					if ((value != null))
					{
						value.VT_OrdersDetail.Add(this);
						// The order's key goes straight into the field, bypassing the OrdersCode
						// guard that would throw once the reference is set.
						this._OrdersCode = value.OrdersCode;
					}
					else
					{
						// A null order leaves OrdersCode null, which the NOT NULL column rejects
						// on submit unless a new order or key is set first.
						this._OrdersCode = default(string);
					}
					this.SendPropertyChanged("VT_Orders");
				}
			}
		}
		
		/// <summary>
		/// Every setter and callback calls this before it changes state, always with the shared
		/// empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, for example an entity not attached to a DataContext, nothing is
			// raised.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, each call creates new arguments carrying the specific property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a refund request is added to VT_Request_Refund. This row is reported as
		/// changing, then the child's back-reference is pointed here.
		/// </summary>
		private void attach_VT_Request_Refund(VT_Request_Refund entity)
		{
			this.SendPropertyChanging();
			entity.VT_OrdersDetail = this;
		}
		
		/// <summary>
		/// Runs when a refund request is removed. The child's back-reference is cleared.
		/// </summary>
		private void detach_VT_Request_Refund(VT_Request_Refund entity)
		{
			this.SendPropertyChanging();
			entity.VT_OrdersDetail = null;
		}
		
		/// <summary>
		/// Called for each item added to VT_ResourceBalance. It sets that item's back-reference to
		/// this row.
		/// </summary>
		private void attach_VT_ResourceBalance(VT_ResourceBalance entity)
		{
			this.SendPropertyChanging();
			entity.VT_OrdersDetail = this;
		}
		
		/// <summary>
		/// Called for each item removed from VT_ResourceBalance. It clears that item's
		/// back-reference.
		/// </summary>
		private void detach_VT_ResourceBalance(VT_ResourceBalance entity)
		{
			this.SendPropertyChanging();
			entity.VT_OrdersDetail = null;
		}
		
		/// <summary>
		/// Called for each item added to VT_ProceedsRefund. It sets that item's back-reference to
		/// this row.
		/// </summary>
		private void attach_VT_ProceedsRefund(VT_ProceedsRefund entity)
		{
			this.SendPropertyChanging();
			entity.VT_OrdersDetail = this;
		}
		
		/// <summary>
		/// Called for each item removed from VT_ProceedsRefund. It clears that item's
		/// back-reference after raising PropertyChanging on this row.
		/// </summary>
		private void detach_VT_ProceedsRefund(VT_ProceedsRefund entity)
		{
			this.SendPropertyChanging();
			entity.VT_OrdersDetail = null;
		}
	}
}
#pragma warning restore 1591
