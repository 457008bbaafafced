/*
 * Maps rows of dbo.Crm_Member_IntegralDetail to objects for LINQ to SQL. Each row links a detail
 * code to a member code and records a type, a count, a product code, a creation date and a rule
 * text. All setters follow the same pattern. An unequal value raises PropertyChanging, is stored,
 * then PropertyChanged reports the property by name. An equal value is dropped silently, so a
 * subscribed DataContext sees changes only when the data actually moves.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_Member_IntegralDetail")]
	public partial class Crm_Member_IntegralDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, allocation-free argument object for every PropertyChanging event raised by
		/// any instance; its property name is empty.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _IntegralDetailCode;
		
		private string _MemIntegralCode;
		
		private int _IntegralType;
		
		private int _IntegralCount;
		
		private string _ProductCode;
		
		private DateTime _CreateDate;
		
		private string _IntegralRule;
		
		public Crm_Member_IntegralDetail()
		{
		}
		
		/// <summary>
		/// A database-generated BigInt identity key. It is left out of inserts and refreshed from
		/// the database afterwards because of AutoSync.OnInsert.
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
		/// A nullable VarChar(50) column. String != compares by value and case, so changing "ab" to
		/// "AB" raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntegralDetailCode", DbType="VarChar(50)")]
		public string IntegralDetailCode
		{
			get
			{
				return this._IntegralDetailCode;
			}
			set
			{
				if ((this._IntegralDetailCode != value))
				{
					this.SendPropertyChanging();
					this._IntegralDetailCode = value;
					this.SendPropertyChanged("IntegralDetailCode");
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain string with no lookup or format check here; null maps to SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemIntegralCode", DbType="VarChar(50)")]
		public string MemIntegralCode
		{
			get
			{
				return this._MemIntegralCode;
			}
			set
			{
				if ((this._MemIntegralCode != value))
				{
					this.SendPropertyChanging();
					this._MemIntegralCode = value;
					this.SendPropertyChanged("MemIntegralCode");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL, so a new object carries 0 until set. Any int is accepted and no range is
		/// enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntegralType", DbType="Int NOT NULL")]
		public int IntegralType
		{
			get
			{
				return this._IntegralType;
			}
			set
			{
				if ((this._IntegralType != value))
				{
					this.SendPropertyChanging();
					this._IntegralType = value;
					this.SendPropertyChanged("IntegralType");
				}
			}
		}
		
		/// <summary>
		/// A signed int column; the setter accepts negative counts and zero as readily as positive
		/// ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntegralCount", DbType="Int NOT NULL")]
		public int IntegralCount
		{
			get
			{
				return this._IntegralCount;
			}
			set
			{
				if ((this._IntegralCount != value))
				{
					this.SendPropertyChanging();
					this._IntegralCount = value;
					this.SendPropertyChanged("IntegralCount");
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
		
		/// <summary>
		/// Must be set before insert: the default DateTime.MinValue is earlier than a SQL Server
		/// datetime column can store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public DateTime CreateDate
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
		
		/// <summary>
		/// The only NVarChar column in this class, holding up to 200 Unicode characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntegralRule", DbType="NVarChar(200)")]
		public string IntegralRule
		{
			get
			{
				return this._IntegralRule;
			}
			set
			{
				if ((this._IntegralRule != value))
				{
					this.SendPropertyChanging();
					this._IntegralRule = value;
					this.SendPropertyChanged("IntegralRule");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires before every real change, with no property name; with no subscribers it is a
		/// no-op.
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
#pragma warning restore 1591
