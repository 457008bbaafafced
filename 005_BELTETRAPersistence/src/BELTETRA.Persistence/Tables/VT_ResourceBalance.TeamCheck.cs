/*
 * Adds thirteen more columns of the same dbo.VT_ResourceBalance table to the VT_ResourceBalance
 * entity as a second part of the partial class. The table mapping and the SendPropertyChanging and
 * SendPropertyChanged helpers these setters call are in the other part, and both parts build one
 * type. Every column here is nullable. Each setter uses the same guarded pattern: compare, raise
 * changing, assign the field, then raise changed with the property name.
 */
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

	public partial class VT_ResourceBalance
	{
		
		/// <summary>
		/// LINQ to SQL writes this storage field directly when it loads a row, so loading does not
		/// raise change events; only assignments through the property do.
		/// </summary>
		private string _ResourceDrawCode;
		
		/// <summary>
		/// VarChar(50) limits only the database column. The property accepts any length, and a
		/// longer string is rejected only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceDrawCode", DbType="VarChar(50)")]
		public string ResourceDrawCode
		{
			get
			{
				return this._ResourceDrawCode;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string raises no events and
				// the entity stays unmodified for change tracking.
				if ((this._ResourceDrawCode != value))
				{
					// Changing fires before the field is overwritten so a tracking listener can
					// still capture the old value.
					this.SendPropertyChanging();
					this._ResourceDrawCode = value;
					this.SendPropertyChanged("ResourceDrawCode");
				}
			}
		}
		
		private System.Nullable<int> _FinancingType;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinancingType", DbType="Int")]
		public System.Nullable<int> FinancingType
		{
			get
			{
				return this._FinancingType;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal, but null against
				// 0 differs, so setting 0 on a fresh entity raises both events.
				if ((this._FinancingType != value))
				{
					this.SendPropertyChanging();
					this._FinancingType = value;
					this.SendPropertyChanged("FinancingType");
				}
			}
		}
		
		private System.Nullable<int> _FundType;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FundType", DbType="Int")]
		public System.Nullable<int> FundType
		{
			get
			{
				return this._FundType;
			}
			set
			{
				if ((this._FundType != value))
				{
					this.SendPropertyChanging();
					this._FundType = value;
					this.SendPropertyChanged("FundType");
				}
			}
		}
		
		private string _OrdersCode;
		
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
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
		private string _SupplierCode;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierCode", DbType="VarChar(50)")]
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
		
		private string _SupplierName;
		
		/// <summary>
		/// This column allows up to 100 characters, wider than the 50 allowed for the code columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierName", DbType="VarChar(100)")]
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
		
		private System.Nullable<int> _BalanceType;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceType", DbType="Int")]
		public System.Nullable<int> BalanceType
		{
			get
			{
				return this._BalanceType;
			}
			set
			{
				if ((this._BalanceType != value))
				{
					this.SendPropertyChanging();
					this._BalanceType = value;
					this.SendPropertyChanged("BalanceType");
				}
			}
		}
		
		private System.Nullable<int> _DrawState;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrawState", DbType="Int")]
		public System.Nullable<int> DrawState
		{
			get
			{
				return this._DrawState;
			}
			set
			{
				if ((this._DrawState != value))
				{
					this.SendPropertyChanging();
					this._DrawState = value;
					this.SendPropertyChanged("DrawState");
				}
			}
		}
		
		private System.Nullable<System.Guid> _CreatedBy;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		private System.Nullable<System.DateTime> _DrawDate;
		
		/// <summary>
		/// The SQL DateTime column accepts dates from 1753 onward, a narrower range than
		/// System.DateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrawDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DrawDate
		{
			get
			{
				return this._DrawDate;
			}
			set
			{
				if ((this._DrawDate != value))
				{
					this.SendPropertyChanging();
					this._DrawDate = value;
					this.SendPropertyChanged("DrawDate");
				}
			}
		}
		
		private string _ResourceCode;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceCode", DbType="VarChar(50)")]
		public string ResourceCode
		{
			get
			{
				return this._ResourceCode;
			}
			set
			{
				if ((this._ResourceCode != value))
				{
					this.SendPropertyChanging();
					this._ResourceCode = value;
					this.SendPropertyChanged("ResourceCode");
				}
			}
		}
		
		private string _ResourceCheckCode;
		
		/// <summary>
		/// Up to 500 characters, unlike the 50-character code columns beside it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceCheckCode", DbType="VarChar(500)")]
		public string ResourceCheckCode
		{
			get
			{
				return this._ResourceCheckCode;
			}
			set
			{
				if ((this._ResourceCheckCode != value))
				{
					this.SendPropertyChanging();
					this._ResourceCheckCode = value;
					this.SendPropertyChanged("ResourceCheckCode");
				}
			}
		}
		
		private System.Nullable<decimal> _ExchangeRate;
		
		/// <summary>
		/// Decimal(18,4) keeps four places after the point, so a rate such as 7.12345 has more
		/// digits than the column can hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExchangeRate", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> ExchangeRate
		{
			get
			{
				return this._ExchangeRate;
			}
			set
			{
				if ((this._ExchangeRate != value))
				{
					this.SendPropertyChanging();
					this._ExchangeRate = value;
					this.SendPropertyChanged("ExchangeRate");
				}
			}
		}
	}
}
#pragma warning restore 1591
