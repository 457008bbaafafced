/*
 * Maps one row of dbo.VT_Request_Refund for LINQ to SQL and links it to one VT_Orders through
 * OrdersCode and to one VT_OrdersDetail through OrderDetailCode. Each link is held twice, as a
 * string key and as an EntityRef, and the code keeps the two in step. Once a reference is loaded
 * or assigned, changing its key directly throws, and setting the reference copies the parent's
 * code into the key field. The reference setters also move this row between the parents'
 * VT_Request_Refund collections. Other setters raise PropertyChanging before and PropertyChanged
 * after a real change.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Request_Refund")]
	public class VT_Request_Refund : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _RequestRefundCode;
		
		private string _OrdersCode;
		
		private string _OrderDetailCode;
		
		private System.Nullable<decimal> _Payout;
		
		private System.Nullable<int> _PayoutState;
		
		private System.Nullable<System.Guid> _CreateBy;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private System.Nullable<int> _Type;
		
		private System.Nullable<int> _IsAvlid;
		
		private System.Nullable<decimal> _ProcedureFee;
		
		private string _Remark;
		
		/// <summary>
		/// HasLoadedOrAssignedValue lets this field tell "never set" apart from "set to null", and
		/// the key setters rely on that difference.
		/// </summary>
		private EntityRef<VT_OrdersDetail> _VT_OrdersDetail;
		
		private EntityRef<VT_Orders> _VT_Orders;

		public VT_Request_Refund()
		{
			// A default EntityRef has no loaded or assigned value, which is what lets the
			// OrdersCode and OrderDetailCode setters work on a fresh object.
			this._VT_OrdersDetail = default(EntityRef<VT_OrdersDetail>);
			this._VT_Orders = default(EntityRef<VT_Orders>);
		}

		/// <summary>
		/// Database identity, copied back after insert; 0 on a new object.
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// This code is tied to no reference, so it can be set at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestRefundCode", DbType="VarChar(50)")]
		public string RequestRefundCode
		{
			get
			{
				return this._RequestRefundCode;
			}
			set
			{
				if ((this._RequestRefundCode != value))
				{
					this.SendPropertyChanging();
					this._RequestRefundCode = value;
					this.SendPropertyChanged("RequestRefundCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50)")]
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
					// Once the VT_Orders reference is loaded or assigned, the key can only change
					// through that reference; for example, after refund.VT_Orders = order, setting
					// OrdersCode to a different string throws, while setting the same string stops
					// at the equality check above and does nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailCode", DbType="VarChar(50)")]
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
					// Same rule for the detail link: until VT_OrdersDetail is loaded or assigned,
					// a plain key write is allowed.
					if (this._VT_OrdersDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderDetailCode = value;
					this.SendPropertyChanged("OrderDetailCode");
				}
			}
		}
		
		/// <summary>
		/// The money column type keeps four decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Payout", DbType="Money")]
		public System.Nullable<decimal> Payout
		{
			get
			{
				return this._Payout;
			}
			set
			{
				if ((this._Payout != value))
				{
					this.SendPropertyChanging();
					this._Payout = value;
					this.SendPropertyChanged("Payout");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayoutState", DbType="Int")]
		public System.Nullable<int> PayoutState
		{
			get
			{
				return this._PayoutState;
			}
			set
			{
				if ((this._PayoutState != value))
				{
					this.SendPropertyChanging();
					this._PayoutState = value;
					this.SendPropertyChanged("PayoutState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
				if ((this._CreateBy != value))
				{
					this.SendPropertyChanging();
					this._CreateBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="int")]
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
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvlid", DbType="int")]
		public System.Nullable<int> IsAvlid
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedureFee", DbType="money")]
		public System.Nullable<decimal> ProcedureFee
		{
			get
			{
				return this._ProcedureFee;
			}
			set
			{
				if ((this._ProcedureFee != value))
				{
					this.SendPropertyChanging();
					this._ProcedureFee = value;
					this.SendPropertyChanged("ProcedureFee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="varchar(500)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_OrdersDetail_VT_Request_Refund", Storage="_VT_OrdersDetail", ThisKey="OrderDetailCode", OtherKey="OrderDetailCode", IsForeignKey=true)]
		public VT_OrdersDetail VT_OrdersDetail
		{
			get
			{
				return this._VT_OrdersDetail.Entity;
			}
			set
			{
				VT_OrdersDetail previousValue = this._VT_OrdersDetail.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current one; for example, setting null on a fresh object still marks the
				// reference as assigned and writes a null key.
				if (((previousValue != value) 
							|| (this._VT_OrdersDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old parent: the reference is cleared first, then this row
					// is removed from that parent's VT_Request_Refund collection.
					if ((previousValue != null))
					{
						this._VT_OrdersDetail.Entity = null;
						previousValue.VT_Request_Refund.Remove(this);
					}
					this._VT_OrdersDetail.Entity = value;
					if ((value != null))
					{
						// Joins the new parent's collection and copies its OrderDetailCode
						// straight into the backing field; the OrderDetailCode setter would throw
						// now that the reference is assigned, so it is bypassed and no change
						// event fires for OrderDetailCode.
						value.VT_Request_Refund.Add(this);
						this._OrderDetailCode = value.OrderDetailCode;
					}
					else
					{
						// With no parent the key becomes null, which the nullable VarChar(50)
						// column accepts.
						this._OrderDetailCode = default(string);
					}
					this.SendPropertyChanged("VT_OrdersDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_Request_Refund", Storage="_VT_Orders", ThisKey="OrdersCode", OtherKey="OrdersCode", IsForeignKey=true)]
		public VT_Orders VT_Orders
		{
			get
			{
				return this._VT_Orders.Entity;
			}
			set
			{
				VT_Orders previousValue = this._VT_Orders.Entity;
				// Same steps for the order link; for example, moving a refund from order A to
				// order B removes it from A's VT_Request_Refund, adds it to B's, and sets
				// OrdersCode to B's OrdersCode.
				if (((previousValue != value) 
							|| (this._VT_Orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VT_Orders.Entity = null;
						previousValue.VT_Request_Refund.Remove(this);
					}
					this._VT_Orders.Entity = value;
					if ((value != null))
					{
						value.VT_Request_Refund.Add(this);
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
        /// Every setter, including both reference setters, calls this before changing any field, so
        /// listeners see the row as it was before the change.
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
    }
}
