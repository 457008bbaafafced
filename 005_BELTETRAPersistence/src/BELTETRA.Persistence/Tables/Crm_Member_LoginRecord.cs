/*
 * Maps rows of dbo.Crm_Member_LoginRecord to objects for LINQ to SQL, each pairing a member code
 * with a login time and IP text. Every setter skips equal values, and otherwise raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_Member_LoginRecord")]
	public partial class Crm_Member_LoginRecord : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across instances and reused for every PropertyChanging event, so no arguments are
		/// allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _MemCode;
		
		private DateTime _LoginDate;
		
		private string _LoginIp;
		
		public Crm_Member_LoginRecord()
		{
		}
		
		/// <summary>
		/// An identity key generated by the database and copied back after insert via
		/// AutoSync.OnInsert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemCode", DbType="VarChar(50)")]
		public string MemCode
		{
			get
			{
				return this._MemCode;
			}
			set
			{
				if ((this._MemCode != value))
				{
					this.SendPropertyChanging();
					this._MemCode = value;
					this.SendPropertyChanged("MemCode");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only. Setting the same instant with a different Kind
		/// therefore counts as no change and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginDate", DbType="DateTime NOT NULL")]
		public DateTime LoginDate
		{
			get
			{
				return this._LoginDate;
			}
			set
			{
				if ((this._LoginDate != value))
				{
					this.SendPropertyChanging();
					this._LoginDate = value;
					this.SendPropertyChanged("LoginDate");
				}
			}
		}
		
		/// <summary>
		/// Kept as free text in a VarChar(50) column; no address format is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginIp", DbType="VarChar(50)")]
		public string LoginIp
		{
			get
			{
				return this._LoginIp;
			}
			set
			{
				if ((this._LoginIp != value))
				{
					this.SendPropertyChanging();
					this._LoginIp = value;
					this.SendPropertyChanged("LoginIp");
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
#pragma warning restore 1591
