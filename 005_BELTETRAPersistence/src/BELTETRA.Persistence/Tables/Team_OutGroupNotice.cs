/*
 * Maps rows of dbo.Team_OutGroupNotice to a LINQ to SQL entity that reports each property change
 * through INotifyPropertyChanging and INotifyPropertyChanged. Each property pairs a backing field
 * with a column mapping. Each setter raises the changing event, writes the value, then raises the
 * changed event, and it skips all of this when the value is equal. Two path/name pairs sit side by
 * side, FilePath/FileName and BalanceFilePath/BalanceFileName, with identical column sizes, and
 * the class keeps no rule tying the members of a pair together.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_OutGroupNotice")]
	public partial class Team_OutGroupNotice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static argument object with an empty name is shared by every changing notification,
		/// since no property name is passed for that event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _OutNoticeCode;
		
		private string _TeamNum;
		
		private string _FilePath;
		
		private string _FileName;
		
		private string _BalanceFilePath;
		
		private string _BalanceFileName;
		
		private System.Guid _CreateBy;
		
		private string _CreateName;
		
		private System.DateTime _CreateDate;
		
		public Team_OutGroupNotice()
		{
		}
		
		/// <summary>
		/// The database produces this identity on insert. AutoSync.OnInsert reads it back into _Id,
		/// so the value is only meaningful after the row has been submitted.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutNoticeCode", DbType="VarChar(50)")]
		public string OutNoticeCode
		{
			get
			{
				return this._OutNoticeCode;
			}
			set
			{
				if ((this._OutNoticeCode != value))
				{
					this.SendPropertyChanging();
					this._OutNoticeCode = value;
					this.SendPropertyChanged("OutNoticeCode");
				}
			}
		}
		
		/// <summary>
		/// TeamNum is a plain VarChar column with no association declared, so nothing in this class
		/// checks that it refers to an existing team row.
		/// </summary>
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
		
		/// <summary>
		/// The columns hold file paths of up to 500 and names of up to 200 Unicode characters; the
		/// setters do not enforce these limits themselves.
		/// </summary>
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
		
		/// <summary>
		/// The balance path and name are set independently of each other and of the main file pair,
		/// so a path without a name, or the reverse, is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceFilePath", DbType="NVarChar(500)")]
		public string BalanceFilePath
		{
			get
			{
				return this._BalanceFilePath;
			}
			set
			{
				if ((this._BalanceFilePath != value))
				{
					this.SendPropertyChanging();
					this._BalanceFilePath = value;
					this.SendPropertyChanged("BalanceFilePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceFileName", DbType="NVarChar(200)")]
		public string BalanceFileName
		{
			get
			{
				return this._BalanceFileName;
			}
			set
			{
				if ((this._BalanceFileName != value))
				{
					this.SendPropertyChanging();
					this._BalanceFileName = value;
					this.SendPropertyChanged("BalanceFileName");
				}
			}
		}
		
		/// <summary>
		/// CreateBy is a non-nullable Guid mapped to a NOT NULL column, so every inserted row
		/// carries some value here even if the caller never assigned one.
		/// </summary>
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
		/// CreateDate cannot be null; an unassigned object holds DateTime.MinValue, which is
		/// outside the SQL Server datetime range, so callers must set it before insert.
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
		/// Raises the changing event only when a handler is subscribed; the shared empty-name
		/// arguments mean listeners cannot tell which property is involved.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises the changed event with the property name supplied by the setter, after the new
		/// value is already stored.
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
