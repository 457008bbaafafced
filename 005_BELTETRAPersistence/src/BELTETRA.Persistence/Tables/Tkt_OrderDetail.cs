/*
 * Maps dbo.Tkt_OrderDetail, one detail line of an order. It holds a database identity, its own
 * code, an OrderNo foreign key to Orders, and eight nullable money and count columns. Plain
 * properties store a value and raise PropertyChanging or PropertyChanged only when the value
 * actually differs, with partial hooks before and after the write. OrderNo is linked to the orders
 * EntityRef: once an Orders object is loaded or assigned, the OrderNo setter refuses changes. The
 * Orders setter then owns the key: it moves this detail between the parents' Tkt_OrderDetail
 * members and copies OrderNo from the new parent.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence.Ticket
{
    /// <summary>
    /// Tkt_OrderDetail
    ///</summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_OrderDetail")]
	public partial class Tkt_OrderDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// Identity value filled in by the database on insert; 0 until then.
		/// </summary>
		private int iD;
		
		private string orderDetailCode;
		
		/// <summary>
		/// Backing field for the foreign key; the Orders setter writes it directly so that it
		/// always matches the assigned parent.
		/// </summary>
		private string orderNo;
		
		private string personType;
		
		/// <summary>
		/// Null means no value is stored, which differs from 0; the equality check in the setter
		/// keeps the two apart.
		/// </summary>
		private System.Nullable<int> pageCount;
		
		/// <summary>
		/// Each decimal amount below is stored as Decimal(18,2), so SQL Server rounds anything
		/// beyond two places on save, for example 12.345 is saved as 12.35, and the object keeps
		/// the unrounded value until it is reloaded.
		/// </summary>
		private System.Nullable<decimal> price;
		
		private System.Nullable<decimal> amount;
		
		private System.Nullable<decimal> cost;
		
		private System.Nullable<decimal> totalCost;
		
		private System.Nullable<decimal> award;
		
		private System.Nullable<decimal> rebate;
		
		private System.Nullable<decimal> profit;
		
		/// <summary>
		/// Holds the parent Orders row; it starts empty and is filled by loading or by assignment
		/// through the Orders property.
		/// </summary>
		private EntityRef<Orders> orders;
     
		#region 可扩展性方法定义
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnOrderDetailCodeChanging(string value);
    partial void OnOrderDetailCodeChanged();
    partial void OnOrderNoChanging(string value);
    partial void OnOrderNoChanged();
    partial void OnPersonTypeChanging(string value);
    partial void OnPersonTypeChanged();
    partial void OnPageCountChanging(System.Nullable<int> value);
    partial void OnPageCountChanged();
    partial void OnPriceChanging(System.Nullable<decimal> value);
    partial void OnPriceChanged();
    partial void OnAmountChanging(System.Nullable<decimal> value);
    partial void OnAmountChanged();
    partial void OnCostChanging(System.Nullable<decimal> value);
    partial void OnCostChanged();
    partial void OnTotalCostChanging(System.Nullable<decimal> value);
    partial void OnTotalCostChanged();
    partial void OnAwardChanging(System.Nullable<decimal> value);
    partial void OnAwardChanged();
    partial void OnRebateChanging(System.Nullable<decimal> value);
    partial void OnRebateChanged();
    partial void OnProfitChanging(System.Nullable<decimal> value);
    partial void OnProfitChanged();
    #endregion
		
		public Tkt_OrderDetail()
		{
			// Starts with no parent loaded or assigned, so OrderNo can be set freely until Orders
			// is touched.
			this.orders = default(EntityRef<Orders>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="iD", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false)]
		public int ID
		{
			get
			{
				return this.iD;
			}
			set
			{
				if ((this.iD != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging("ID");
					this.iD = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}

        /// <summary>
        /// 出票订单明细ID
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="orderDetailCode", DbType="VarChar(50)")]
		public string OrderDetailCode
		{
			get
			{
				return this.orderDetailCode;
			}
			set
			{
				if ((this.orderDetailCode != value))
				{
					this.OnOrderDetailCodeChanging(value);
					this.SendPropertyChanging("OrderDetailCode");
					this.orderDetailCode = value;
					this.SendPropertyChanged("OrderDetailCode");
					this.OnOrderDetailCodeChanged();
				}
			}
		}

        /// <summary>
        /// 出票订单ID
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="orderNo", DbType="VarChar(20)")]
		public string OrderNo
		{
			get
			{
				return this.orderNo;
			}
			set
			{
				if ((this.orderNo != value))
				{
					// Example: after Orders = o with OrderNo "SO001", setting OrderNo = "SO002"
					// throws ForeignKeyReferenceAlreadyHasValueException. Assign a different
					// Orders object to move the line instead.
					if (this.orders.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrderNoChanging(value);
					this.SendPropertyChanging("OrderNo");
					this.orderNo = value;
					this.SendPropertyChanged("OrderNo");
					this.OnOrderNoChanged();
				}
			}
		}

        /// <summary>
        /// 发行人群
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="personType", DbType="VarChar(50)")]
		public string PersonType
		{
			get
			{
				return this.personType;
			}
			set
			{
				if ((this.personType != value))
				{
					this.OnPersonTypeChanging(value);
					this.SendPropertyChanging("PersonType");
					this.personType = value;
					this.SendPropertyChanged("PersonType");
					this.OnPersonTypeChanged();
				}
			}
		}

        /// <summary>
        /// 人数
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="pageCount", DbType="Int")]
		public System.Nullable<int> PageCount
		{
			get
			{
				return this.pageCount;
			}
			set
			{
				// Going from null to 0 counts as a change and raises events; going from 3 to 3
				// does not.
				if ((this.pageCount != value))
				{
					this.OnPageCountChanging(value);
					this.SendPropertyChanging("PageCount");
					this.pageCount = value;
					this.SendPropertyChanged("PageCount");
					this.OnPageCountChanged();
				}
			}
		}

        /// <summary>
        /// 发行价
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="price", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this.price;
			}
			set
			{
				// Decimal equality compares numeric value and ignores scale, so replacing 10.0m
				// with 10.00m is treated as no change and raises no events.
				if ((this.price != value))
				{
					this.OnPriceChanging(value);
					this.SendPropertyChanging("Price");
					this.price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}

        /// <summary>
        /// 地面费
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this.amount;
			}
			set
			{
				if ((this.amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging("Amount");
					this.amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}

        /// <summary>
        /// 结算价
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="cost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this.cost;
			}
			set
			{
				if ((this.cost != value))
				{
					this.OnCostChanging(value);
					this.SendPropertyChanging("Cost");
					this.cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}

        /// <summary>
        /// 成本价
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="totalCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TotalCost
		{
			get
			{
				return this.totalCost;
			}
			set
			{
				if ((this.totalCost != value))
				{
					// Each amount setter stores only its own column; none of them recomputes
					// TotalCost, Profit or any other amount, so callers must keep related figures
					// consistent themselves.
					this.OnTotalCostChanging(value);
					this.SendPropertyChanging("TotalCost");
					this.totalCost = value;
					this.SendPropertyChanged("TotalCost");
					this.OnTotalCostChanged();
				}
			}
		}

        /// <summary>
        /// 奖励 (代理取用)
        /// </summary>
       
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="award", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Award
		{
			get
			{
				return this.award;
			}
			set
			{
				if ((this.award != value))
				{
					this.OnAwardChanging(value);
					this.SendPropertyChanging("Award");
					this.award = value;
					this.SendPropertyChanged("Award");
					this.OnAwardChanged();
				}
			}
		}

        /// <summary>
        ///  返佣 (平台收取)
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="rebate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Rebate
		{
			get
			{
				return this.rebate;
			}
			set
			{
				if ((this.rebate != value))
				{
					this.OnRebateChanging(value);
					this.SendPropertyChanging("Rebate");
					this.rebate = value;
					this.SendPropertyChanged("Rebate");
					this.OnRebateChanged();
				}
			}
		}

        /// <summary>
        /// 利润
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="profit", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Profit
		{
			get
			{
				return this.profit;
			}
			set
			{
				if ((this.profit != value))
				{
					// Profit is stored independently like the other amounts; writing Price or Cost
					// leaves it unchanged.
					this.OnProfitChanging(value);
					this.SendPropertyChanging("Profit");
					this.profit = value;
					this.SendPropertyChanged("Profit");
					this.OnProfitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Orders_Tkt_OrderDetail", Storage="orders", ThisKey="OrderNo", OtherKey="OrderNo", IsForeignKey=true)]
		public Orders Orders
		{
			get
			{
				return this.orders.Entity;
			}
			set
			{
				Orders previousValue = this.orders.Entity;
				// Runs on a real change, or on the first assignment even if it is null, which
				// marks the reference as assigned and locks the OrderNo setter from then on.
				if (((previousValue != value) 
							|| (this.orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Orders");
					if ((previousValue != null))
					{
						// The link is cleared before Remove on the old parent, so that if Remove
						// calls back into this setter with null, the setter sees no change and
						// returns.
						this.orders.Entity = null;
						previousValue.Tkt_OrderDetail.Remove(this);
					}
					this.orders.Entity = value;
					if ((value != null))
					{
						value.Tkt_OrderDetail.Add(this);
						// Copies the parent's key straight into the field, because the OrderNo
						// setter would throw at this point; only the Orders change events are
						// raised.
						this.orderNo = value.OrderNo;
					}
					else
					{
						// Removing the parent sets OrderNo to null, leaving the detail with no
						// order key.
						this.orderNo = default(string);
					}
					this.SendPropertyChanged("Orders");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every field write; with no subscriber attached, nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raised after the field holds its new value, so handlers that read the property see the
		/// updated data.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
