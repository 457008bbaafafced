/*
 * Maps one row of dbo.VT_Invoice for LINQ to SQL: a database-generated bigint key, a required
 * varchar(50) code, an optional date, a required money amount and an optional GUID. Every setter
 * returns silently when the value is unchanged. Otherwise it calls SendPropertyChanging, stores
 * the field, then calls SendPropertyChanged with the property's name. The two Send methods fire
 * only when a handler is attached, so an instance with no subscriber just stores values.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Invoice")]
	public partial class VT_Invoice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _InvoiceId;
		
		private string _InvoiceCode;
		
		private System.Nullable<System.DateTime> _InvoiceDate;
		
		private decimal _SumMoney;
		
		private System.Nullable<System.Guid> _CreateBy;
		
		public VT_Invoice()
		{
		}
		
		/// <summary>
		/// Because of IsDbGenerated, the column is left out of the insert and whatever was set here
		/// is not stored. AutoSync.OnInsert then copies the identity value the database assigned
		/// back into _InvoiceId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				if ((this._InvoiceId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InvoiceCode
		{
			get
			{
				return this._InvoiceCode;
			}
			set
			{
				if ((this._InvoiceCode != value))
				{
					this.SendPropertyChanging();
					this._InvoiceCode = value;
					this.SendPropertyChanged("InvoiceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvoiceDate
		{
			get
			{
				return this._InvoiceDate;
			}
			set
			{
				if ((this._InvoiceDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
				}
			}
		}
		
		/// <summary>
		/// The SQL money type keeps four decimal places, so a decimal such as 1.23456 is not stored
		/// exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumMoney", DbType="Money NOT NULL")]
		public decimal SumMoney
		{
			get
			{
				return this._SumMoney;
			}
			set
			{
				// Decimal equality compares numeric value, so changing 10.5 to 10.50 counts as no
				// change and raises no events.
				if ((this._SumMoney != value))
				{
					this.SendPropertyChanging();
					this._SumMoney = value;
					this.SendPropertyChanged("SumMoney");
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
