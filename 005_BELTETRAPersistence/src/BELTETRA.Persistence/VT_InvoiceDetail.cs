/*
 * Maps one row of dbo.VT_InvoiceDetail for LINQ to SQL: a database-generated bigint key, two
 * required varchar(50) codes, two optional nvarchar text columns and a required money amount.
 * Every setter follows the same guard, notify, assign, notify order. The protected virtual
 * SendPropertyChanging and SendPropertyChanged methods are the only places where the two events
 * are raised.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace BELTETRA.Persistence
{
	/// <summary>
	/// This class is not declared partial, so no other declaration can add members to it. The table
	/// name includes the dbo schema.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_InvoiceDetail")]
	public class VT_InvoiceDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _DetaiCode;
		
		private string _OrdersCode;
		
		private string _DetailTitle;
		
		private string _DetailItem;
		
		private decimal _Amount;
		
		public VT_InvoiceDetail()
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
		/// The attribute gives no Name, so the mapped column name comes from the property name
		/// DetaiCode, and Storage ties it to the field. Renaming the property changes which column
		/// it maps to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetaiCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string DetaiCode
		{
			get
			{
				return this._DetaiCode;
			}
			set
			{
				if ((this._DetaiCode != value))
				{
					this.SendPropertyChanging();
					this._DetaiCode = value;
					this.SendPropertyChanged("DetaiCode");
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
		
		/// <summary>
		/// NVarChar columns hold Unicode text, unlike the VarChar code columns. The limits of 50
		/// and 500 characters are enforced by the database on insert or update, not in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailTitle", DbType="NVarChar(50)")]
		public string DetailTitle
		{
			get
			{
				return this._DetailTitle;
			}
			set
			{
				if ((this._DetailTitle != value))
				{
					this.SendPropertyChanging();
					this._DetailTitle = value;
					this.SendPropertyChanged("DetailTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailItem", DbType="NVarChar(500)")]
		public string DetailItem
		{
			get
			{
				return this._DetailItem;
			}
			set
			{
				if ((this._DetailItem != value))
				{
					this.SendPropertyChanging();
					this._DetailItem = value;
					this.SendPropertyChanged("DetailItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money NOT NULL")]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Without this null check, raising an event that has no subscribers would throw a
			// NullReferenceException on every setter call.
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
