/*
 * Maps rows of the dbo.Team_InGroupNotice table to a LINQ to SQL entity. Each property wraps the
 * private backing field named by its column's Storage setting. Each setter compares the new value
 * with the stored one. Only on a real change does it raise PropertyChanging before the write and
 * PropertyChanged after it, which is how a DataContext tracking this object learns to keep the old
 * state and later issue an UPDATE. The identity Id comes from the database; CreateBy and
 * CreateDate map to NOT NULL columns, and the text columns accept null.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_InGroupNotice")]
	public partial class Team_InGroupNotice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// event from every instance, because the changing notification here never says which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _InNoticeCode;
		
		private string _OrdersCode;
		
		private string _FilePath;
		
		private string _FileName;
		
		private System.Guid _CreateBy;
		
		private string _CreateName;
		
		private System.DateTime _CreateDate;
		
		public Team_InGroupNotice()
		{
		}
		
		/// <summary>
		/// The database assigns this identity. IsDbGenerated keeps the value out of the INSERT, and
		/// AutoSync.OnInsert copies the generated number back into _Id after the insert, so a new
		/// object reads 0 until then.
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
				// Assigning the value already held raises neither event, so the entity is not
				// marked as changed; every setter in this class uses the same guard.
				if ((this._Id != value))
				{
					// The changing event is raised before the field is overwritten so that a
					// listener can still read the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InNoticeCode", DbType="VarChar(50)")]
		public string InNoticeCode
		{
			get
			{
				return this._InNoticeCode;
			}
			set
			{
				if ((this._InNoticeCode != value))
				{
					this.SendPropertyChanging();
					this._InNoticeCode = value;
					this.SendPropertyChanged("InNoticeCode");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="NVarChar(500)")]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				if ((this._FilePath != value))
				{
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(200)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CreateBy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateName", DbType="NVarChar(50)")]
		public string CreateName
		{
			get
			{
				return this._CreateName;
			}
			set
			{
				if ((this._CreateName != value))
				{
					this.SendPropertyChanging();
					this._CreateName = value;
					this.SendPropertyChanged("CreateName");
				}
			}
		}
		
		/// <summary>
		/// This cannot be null. An object that is never given a date carries DateTime.MinValue,
		/// which lies before the 1753 start of the SQL Server datetime range, so the date must be
		/// set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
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
		
		/// <summary>
		/// Raises the nameless changing event when at least one handler is attached and does
		/// nothing otherwise; it is virtual so a subclass can intercept all change notifications.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one allocates fresh arguments on each call so handlers
		/// learn which property was just written.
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
