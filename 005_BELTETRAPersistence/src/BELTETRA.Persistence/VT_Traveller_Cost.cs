/*
 * Maps one row of dbo.VT_Traveller_Cost for LINQ to SQL: a database-generated bigint key, eight
 * required varchar columns, a required and an optional Decimal(18,2) price, and two required int
 * columns. Each setter skips unchanged values and otherwise wraps the field assignment in
 * PropertyChanging and PropertyChanged. This lets a tracking DataContext capture the original
 * value before it is overwritten and know the row must be updated on submit. No method validates
 * values. Length, nullability and precision limits are those declared in the DbType strings and
 * are enforced by the database when changes are submitted.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Traveller_Cost")]
	public class VT_Traveller_Cost : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This instance is shared by all instances of the class. Its PropertyName is empty, so
		/// listeners that need the name must wait for PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _RelevanceCode;
		
		private string _OrdersCode;
		
		private string _OrderDetailCode;
		
		private string _ResourcesCode;
		
		private string _ResourcesName;
		
		private string _SupplierCode;
		
		private string _SupplierName;
		
		private decimal _SettlementPrice;
		
		private System.Nullable<decimal> _AdjustPrice;
		
		/// <summary>
		/// Both int status fields are non-nullable in C# and in the column, so a new instance that
		/// never sets them stores 0.
		/// </summary>
		private int _RequestPayoutStatus;
		
		private int _IsAvlid;
		
		private string _TravellerCode;
		
		public VT_Traveller_Cost()
		{
		}
		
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
		/// A new instance leaves every string field null. Each of these NOT NULL columns must be
		/// set before the row can be inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelevanceCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string RelevanceCode
		{
			get
			{
				return this._RelevanceCode;
			}
			set
			{
				if ((this._RelevanceCode != value))
				{
					this.SendPropertyChanging();
					this._RelevanceCode = value;
					this.SendPropertyChanged("RelevanceCode");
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
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._ResourcesCode = value;
					this.SendPropertyChanged("ResourcesCode");
				}
			}
		}
		
		/// <summary>
		/// Name columns allow 500 characters, against 50 for the codes. A longer string is rejected
		/// by the database, not by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesName", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string ResourcesName
		{
			get
			{
				return this._ResourcesName;
			}
			set
			{
				if ((this._ResourcesName != value))
				{
					this.SendPropertyChanging();
					this._ResourcesName = value;
					this.SendPropertyChanged("ResourcesName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SupplierCode
		{
			get
			{
				return this._SupplierCode;
			}
			set
			{
				if ((this._SupplierCode != value))
				{
					this.SendPropertyChanging();
					this._SupplierCode = value;
					this.SendPropertyChanged("SupplierCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierName", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string SupplierName
		{
			get
			{
				return this._SupplierName;
			}
			set
			{
				if ((this._SupplierName != value))
				{
					this.SendPropertyChanging();
					this._SupplierName = value;
					this.SendPropertyChanged("SupplierName");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places. A value such as 12.345 set here is compared and
		/// notified at full precision but cannot be stored exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettlementPrice", DbType="Decimal(18,2) NOT NULL")]
		public decimal SettlementPrice
		{
			get
			{
				return this._SettlementPrice;
			}
			set
			{
				if ((this._SettlementPrice != value))
				{
					this.SendPropertyChanging();
					this._SettlementPrice = value;
					this.SendPropertyChanged("SettlementPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdjustPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AdjustPrice
		{
			get
			{
				return this._AdjustPrice;
			}
			set
			{
				// This is a lifted comparison on decimal?: clearing an AdjustPrice of 5 to null
				// raises both events, while assigning null when it is already null raises none.
				if ((this._AdjustPrice != value))
				{
					this.SendPropertyChanging();
					this._AdjustPrice = value;
					this.SendPropertyChanged("AdjustPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestPayoutStatus", DbType="Int NOT NULL")]
		public int RequestPayoutStatus
		{
			get
			{
				return this._RequestPayoutStatus;
			}
			set
			{
				if ((this._RequestPayoutStatus != value))
				{
					this.SendPropertyChanging();
					this._RequestPayoutStatus = value;
					this.SendPropertyChanged("RequestPayoutStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvlid", DbType="Int NOT NULL")]
		public int IsAvlid
		{
			get
			{
				return this._IsAvlid;
			}
			set
			{
				// As with every setter, writing the current value again does not mark the object
				// as changed.
				if ((this._IsAvlid != value))
				{
					this.SendPropertyChanging();
					this._IsAvlid = value;
					this.SendPropertyChanged("IsAvlid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._TravellerCode = value;
					this.SendPropertyChanged("TravellerCode");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is called before the backing field is written, so a handler reading the property
		/// still sees the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call creates a new event args object carrying the property's name, unlike the
		/// shared empty one used for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
