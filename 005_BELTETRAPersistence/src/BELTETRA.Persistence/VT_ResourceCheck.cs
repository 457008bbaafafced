/*
 * Maps each row of dbo.VT_ResourceCheck to an object that LINQ to SQL can load, track and save.
 * The columns cover order and product codes, a resource and its supplier, head counts with
 * per-person and adjusted prices, money totals, and several integer state columns. Every column
 * except Id and ResourceCheckCode accepts null. Each setter skips equal values and otherwise
 * brackets the field write with PropertyChanging and PropertyChanged, so a tracking DataContext
 * sees the entity as modified before the value changes. Loading from the database bypasses those
 * setters, because each column names its backing field through Storage.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_ResourceCheck")]
	public class VT_ResourceCheck : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by all instances and reused for every PropertyChanging notification. Its empty
		/// name tells listeners only that some property of this entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _Id;
		private string _ResourceCheckCode;
		private string _OrdersCode;
		private string _OrdersDetailCode;
		private System.Nullable<int> _OrderSource;
		private string _TeamNum;
		private System.Nullable<int> _ProductType;
		private string _ProductCode;
		private System.Nullable<System.DateTime> _LeaveDate;
		private System.Nullable<int> _ResourcesType;
		private string _ResourcesCode;
		private string _ResourcesName;
		private System.Nullable<int> _Number;
		private string _SupplierName;
		private System.Nullable<decimal> _TotalPayable;
		private System.Nullable<decimal> _TotalPocket;
		private System.Nullable<int> _BalanceState;
		private System.Nullable<decimal> _ServiceCharge;
		private System.Nullable<int> _OrdersType;
		private string _SupplierCode;
		private System.Nullable<int> _AdultManNum;
		private System.Nullable<decimal> _AdultManPrice;
		private System.Nullable<int> _OldManNum;
		private System.Nullable<decimal> _OldManPrice;
		private System.Nullable<int> _ChildNum;
		private System.Nullable<decimal> _ChildPrice;
		private System.Nullable<int> _IsValid;
		private System.Nullable<System.DateTime> _LastClearingDate;
		private string _Remark;
		private System.Nullable<decimal> _AdultAdjustPrice;
		private System.Nullable<decimal> _ChildAdjustPrice;
		private System.Nullable<decimal> _OldAdjustPrice;
		private System.Nullable<int> _IsGetMoney;
		/// <summary>
		/// The constructor sets nothing, so a new entity starts with Id 0 and every string and
		/// nullable field null. That includes ResourceCheckCode, whose column is NOT NULL, so it
		/// has to be assigned before the entity is inserted.
		/// </summary>
		public VT_ResourceCheck()
		{
		}
		/// <summary>
		/// IsDbGenerated means LINQ to SQL leaves Id out of the INSERT and lets the IDENTITY column
		/// choose it. AutoSync.OnInsert then copies the new key into _Id once the insert has run.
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
				// A long compares by value, so assigning the key it already holds, such as 0 on a
				// fresh entity, raises nothing.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column. The setter itself does not check for null,
		/// so a null value is only refused by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceCheckCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ResourceCheckCode
		{
			get
			{
				return this._ResourceCheckCode;
			}
			set
			{
				// Strings compare by content here, so assigning the same code text held in a
				// different string instance raises no events.
				if ((this._ResourceCheckCode != value))
				{
					this.SendPropertyChanging();
					this._ResourceCheckCode = value;
					this.SendPropertyChanged("ResourceCheckCode");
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
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersDetailCode", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._OrdersDetailCode = value;
					this.SendPropertyChanged("OrdersDetailCode");
				}
			}
		}
		/// <summary>
		/// The comparison on int? is lifted. Going from null to 3, or from 3 to null, counts as a
		/// change, while null to null does not, so clearing an already empty field leaves the
		/// entity unmodified.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderSource", DbType="Int")]
		public System.Nullable<int> OrderSource
		{
			get
			{
				return this._OrderSource;
			}
			set
			{
				if ((this._OrderSource != value))
				{
					this.SendPropertyChanging();
					this._OrderSource = value;
					this.SendPropertyChanged("OrderSource");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNum", DbType="VarChar(50)")]
		public string TeamNum
		{
			get
			{
				return this._TeamNum;
			}
			set
			{
				if ((this._TeamNum != value))
				{
					this.SendPropertyChanging();
					this._TeamNum = value;
					this.SendPropertyChanged("TeamNum");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductType", DbType="Int")]
		public System.Nullable<int> ProductType
		{
			get
			{
				return this._ProductType;
			}
			set
			{
				if ((this._ProductType != value))
				{
					this.SendPropertyChanging();
					this._ProductType = value;
					this.SendPropertyChanged("ProductType");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesType", DbType="Int")]
		public System.Nullable<int> ResourcesType
		{
			get
			{
				return this._ResourcesType;
			}
			set
			{
				if ((this._ResourcesType != value))
				{
					this.SendPropertyChanging();
					this._ResourcesType = value;
					this.SendPropertyChanged("ResourcesType");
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
					this.SendPropertyChanging();
					this._ResourcesCode = value;
					this.SendPropertyChanged("ResourcesCode");
				}
			}
		}
		/// <summary>
		/// Name columns allow 100 characters, twice the 50 of the code columns. A longer string
		/// passes the setter and is only rejected by the database when saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesName", DbType="VarChar(100)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int")]
		public System.Nullable<int> Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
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
		/// <summary>
		/// The Money column keeps four decimal places, so a decimal with more digits after the
		/// point does not survive a save unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPayable", DbType="Money")]
		public System.Nullable<decimal> TotalPayable
		{
			get
			{
				return this._TotalPayable;
			}
			set
			{
				// Decimal equality ignores scale. Changing 100.0 to 100.00 is no change and raises
				// nothing, whereas 100.00 to 100.01 raises both events.
				if ((this._TotalPayable != value))
				{
					this.SendPropertyChanging();
					this._TotalPayable = value;
					this.SendPropertyChanged("TotalPayable");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPocket", DbType="Money")]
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
		/// <summary>
		/// The class gives BalanceState no meaning or range. Any int or null passes the setter, and
		/// the lifted comparison alone decides whether events fire.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceState", DbType="Int")]
		public System.Nullable<int> BalanceState
		{
			get
			{
				return this._BalanceState;
			}
			set
			{
				if ((this._BalanceState != value))
				{
					this.SendPropertyChanging();
					this._BalanceState = value;
					this.SendPropertyChanged("BalanceState");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCharge", DbType="Money")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersType", DbType="Int")]
		public System.Nullable<int> OrdersType
		{
			get
			{
				return this._OrdersType;
			}
			set
			{
				if ((this._OrdersType != value))
				{
					this.SendPropertyChanging();
					this._OrdersType = value;
					this.SendPropertyChanged("OrdersType");
				}
			}
		}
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
		/// <summary>
		/// Counts and prices are independent columns. Nothing in this class multiplies AdultManNum
		/// by a price or keeps TotalPayable in step with them; each changes only through its own
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultManNum", DbType="Int")]
		public System.Nullable<int> AdultManNum
		{
			get
			{
				return this._AdultManNum;
			}
			set
			{
				if ((this._AdultManNum != value))
				{
					this.SendPropertyChanging();
					this._AdultManNum = value;
					this.SendPropertyChanged("AdultManNum");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultManPrice", DbType="Money")]
		public System.Nullable<decimal> AdultManPrice
		{
			get
			{
				return this._AdultManPrice;
			}
			set
			{
				if ((this._AdultManPrice != value))
				{
					this.SendPropertyChanging();
					this._AdultManPrice = value;
					this.SendPropertyChanged("AdultManPrice");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldManNum", DbType="Int")]
		public System.Nullable<int> OldManNum
		{
			get
			{
				return this._OldManNum;
			}
			set
			{
				if ((this._OldManNum != value))
				{
					this.SendPropertyChanging();
					this._OldManNum = value;
					this.SendPropertyChanged("OldManNum");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldManPrice", DbType="Money")]
		public System.Nullable<decimal> OldManPrice
		{
			get
			{
				return this._OldManPrice;
			}
			set
			{
				if ((this._OldManPrice != value))
				{
					this.SendPropertyChanging();
					this._OldManPrice = value;
					this.SendPropertyChanged("OldManPrice");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildNum", DbType="Int")]
		public System.Nullable<int> ChildNum
		{
			get
			{
				return this._ChildNum;
			}
			set
			{
				if ((this._ChildNum != value))
				{
					this.SendPropertyChanging();
					this._ChildNum = value;
					this.SendPropertyChanged("ChildNum");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildPrice", DbType="Money")]
		public System.Nullable<decimal> ChildPrice
		{
			get
			{
				return this._ChildPrice;
			}
			set
			{
				if ((this._ChildPrice != value))
				{
					this.SendPropertyChanging();
					this._ChildPrice = value;
					this.SendPropertyChanged("ChildPrice");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="Int")]
		public System.Nullable<int> IsValid
		{
			get
			{
				return this._IsValid;
			}
			set
			{
				if ((this._IsValid != value))
				{
					this.SendPropertyChanging();
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		/// <summary>
		/// Nullable DateTime compares by ticks, so two values one millisecond apart count as
		/// different and both events fire.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastClearingDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastClearingDate
		{
			get
			{
				return this._LastClearingDate;
			}
			set
			{
				if ((this._LastClearingDate != value))
				{
					this.SendPropertyChanging();
					this._LastClearingDate = value;
					this.SendPropertyChanged("LastClearingDate");
				}
			}
		}
		/// <summary>
		/// NVarChar stores Unicode text of up to 500 characters, unlike the VarChar code and name
		/// columns, which are non-Unicode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="NVarChar(500)")]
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
		/// <summary>
		/// A null adjust price is distinct from 0. Going from null to 0 counts as a change and
		/// raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultAdjustPrice", DbType="Money")]
		public System.Nullable<decimal> AdultAdjustPrice
		{
			get
			{
				return this._AdultAdjustPrice;
			}
			set
			{
				if ((this._AdultAdjustPrice != value))
				{
					this.SendPropertyChanging();
					this._AdultAdjustPrice = value;
					this.SendPropertyChanged("AdultAdjustPrice");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildAdjustPrice", DbType="Money")]
		public System.Nullable<decimal> ChildAdjustPrice
		{
			get
			{
				return this._ChildAdjustPrice;
			}
			set
			{
				if ((this._ChildAdjustPrice != value))
				{
					this.SendPropertyChanging();
					this._ChildAdjustPrice = value;
					this.SendPropertyChanged("ChildAdjustPrice");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldAdjustPrice", DbType="Money")]
		public System.Nullable<decimal> OldAdjustPrice
		{
			get
			{
				return this._OldAdjustPrice;
			}
			set
			{
				if ((this._OldAdjustPrice != value))
				{
					this.SendPropertyChanging();
					this._OldAdjustPrice = value;
					this.SendPropertyChanged("OldAdjustPrice");
				}
			}
		}
		/// <summary>
		/// Stored as a plain Int, so the class places no limit on the value beyond the int range or
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGetMoney", DbType="Int")]
		public System.Nullable<int> IsGetMoney
		{
			get
			{
				return this._IsGetMoney;
			}
			set
			{
				if ((this._IsGetMoney != value))
				{
					this.SendPropertyChanging();
					this._IsGetMoney = value;
					this.SendPropertyChanged("IsGetMoney");
				}
			}
		}
		/// <summary>
		/// A tracking DataContext subscribes to PropertyChanging so it can copy the original values
		/// before the first edit. Bindings can follow PropertyChanged to see each new value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Virtual, so a derived class can add work on each change. Change tracking relies on this
		/// event still being raised before every field write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every setter calls this before writing the field, so listeners still see the old
				// value when it fires.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A fresh args object carries the name passed by the setter, such as
				// "TotalPocket". It fires after the field already holds the new value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
