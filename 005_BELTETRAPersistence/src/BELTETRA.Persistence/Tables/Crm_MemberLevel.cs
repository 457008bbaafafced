/*
 * Maps rows of dbo.Crm_MemberLevel to Crm_MemberLevel objects for LINQ to SQL. Each row holds a
 * code, a display name, a pair of expenditure bounds and a creation date. Each setter compares the
 * new value with the stored one and, only when they differ, raises PropertyChanging, writes the
 * field, then raises PropertyChanged naming the property. That order lets a change tracker record
 * the original state before it is lost.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_MemberLevel")]
	public partial class Crm_MemberLevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances and reused for every PropertyChanging event; the empty name
		/// means "some property", not a particular one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _LevelCode;
		
		private string _LevelName;
		
		private decimal _ExpenditureMax;
		
		private decimal _ExpenditureMin;
		
		private DateTime _CreateDate;
		
		public Crm_MemberLevel()
		{
		}
		
		/// <summary>
		/// A 64-bit identity key filled in by the database on insert and read back through
		/// AutoSync.OnInsert. Values set beforehand are not sent in the INSERT.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelCode", DbType="VarChar(50)")]
		public string LevelCode
		{
			get
			{
				return this._LevelCode;
			}
			set
			{
				if ((this._LevelCode != value))
				{
					this.SendPropertyChanging();
					this._LevelCode = value;
					this.SendPropertyChanged("LevelCode");
				}
			}
		}
		
		/// <summary>
		/// NVarChar, unlike the VarChar LevelCode, so the name can hold any Unicode text up to 50
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelName", DbType="NVarChar(50)")]
		public string LevelName
		{
			get
			{
				return this._LevelName;
			}
			set
			{
				if ((this._LevelName != value))
				{
					this.SendPropertyChanging();
					this._LevelName = value;
					this.SendPropertyChanged("LevelName");
				}
			}
		}
		
		/// <summary>
		/// ExpenditureMax and ExpenditureMin are both NOT NULL and start at 0 on a new object.
		/// Nothing in this class checks that the minimum stays at or below the maximum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenditureMax", DbType="Decimal(18,2) NOT NULL")]
		public decimal ExpenditureMax
		{
			get
			{
				return this._ExpenditureMax;
			}
			set
			{
				if ((this._ExpenditureMax != value))
				{
					this.SendPropertyChanging();
					this._ExpenditureMax = value;
					this.SendPropertyChanged("ExpenditureMax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenditureMin", DbType="Decimal(18,2) NOT NULL")]
		public decimal ExpenditureMin
		{
			get
			{
				return this._ExpenditureMin;
			}
			set
			{
				if ((this._ExpenditureMin != value))
				{
					this.SendPropertyChanging();
					this._ExpenditureMin = value;
					this.SendPropertyChanged("ExpenditureMin");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL. A new object holds DateTime.MinValue until this is set, and that
		/// value lies before the earliest date a SQL Server datetime column accepts.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is written, so handlers reading the property see the new value.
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
#pragma warning restore 1591
