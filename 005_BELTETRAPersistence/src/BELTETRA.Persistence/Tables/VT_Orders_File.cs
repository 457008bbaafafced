/*
 * Maps the dbo.VT_Orders_File table: one row per file tied to an order by the OrdersCode string.
 * Each row has its own identity key, a FileCode, name, URL, type, an IsVisa flag, a download
 * counter and the latest download time. No association to VT_Orders is declared, so the two tables
 * are joined only through matching OrdersCode values in queries. The class carries its own copy of
 * the change events and helpers because it is not part of the VT_Orders partial class. The setters
 * only store and notify; nothing here increments DownCount or updates NewDownLoadDate.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Orders_File")]
	public partial class VT_Orders_File : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared changing args, separate from the copy in VT_Orders but used the same way.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Database IDENTITY: 0 on a new object and filled in after insert because of
		/// AutoSync.OnInsert.
		/// </summary>
		private long _FileId;
		
		/// <summary>
		/// Required text. VT_Orders_File_Record keeps a FileCode column of the same VarChar(50)
		/// type, which is the only link between the two tables here.
		/// </summary>
		private string _FileCode;
		
		private string _OrdersCode;
		
		/// <summary>
		/// NVarChar columns store Unicode text, unlike the VarChar codes. They hold up to 200
		/// characters for the name and 500 for the URL, and the setters check neither limit.
		/// </summary>
		private string _FileName;
		
		private string _FileUrl;
		
		private System.Nullable<int> _FileType;
		
		/// <summary>
		/// Required int flag; a new object inserts 0 unless set, and no other value is ruled out
		/// here.
		/// </summary>
		private int _IsVisa;
		
		/// <summary>
		/// Nullable counter, so null and 0 are different values. Any increment must be done by the
		/// caller, reading and writing the property.
		/// </summary>
		private System.Nullable<int> _DownCount;
		
		private System.Nullable<System.DateTime> _NewDownLoadDate;
		
		/// <summary>
		/// Must be set before insert, since a default DateTime falls below the range of SQL
		/// Server's DateTime type.
		/// </summary>
		private System.DateTime _CreateDate;
		
		public VT_Orders_File()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long FileId
		{
			get
			{
				return this._FileId;
			}
			set
			{
				if ((this._FileId != value))
				{
					this.SendPropertyChanging();
					this._FileId = value;
					this.SendPropertyChanged("FileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string FileCode
		{
			get
			{
				return this._FileCode;
			}
			set
			{
				if ((this._FileCode != value))
				{
					this.SendPropertyChanging();
					this._FileCode = value;
					this.SendPropertyChanged("FileCode");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileUrl", DbType="NVarChar(500)")]
		public string FileUrl
		{
			get
			{
				return this._FileUrl;
			}
			set
			{
				if ((this._FileUrl != value))
				{
					this.SendPropertyChanging();
					this._FileUrl = value;
					this.SendPropertyChanged("FileUrl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileType", DbType="Int")]
		public System.Nullable<int> FileType
		{
			get
			{
				return this._FileType;
			}
			set
			{
				if ((this._FileType != value))
				{
					this.SendPropertyChanging();
					this._FileType = value;
					this.SendPropertyChanged("FileType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisa", DbType="Int NOT NULL")]
		public int IsVisa
		{
			get
			{
				return this._IsVisa;
			}
			set
			{
				if ((this._IsVisa != value))
				{
					this.SendPropertyChanging();
					this._IsVisa = value;
					this.SendPropertyChanged("IsVisa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DownCount", DbType="Int")]
		public System.Nullable<int> DownCount
		{
			get
			{
				return this._DownCount;
			}
			set
			{
				if ((this._DownCount != value))
				{
					this.SendPropertyChanging();
					this._DownCount = value;
					this.SendPropertyChanged("DownCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewDownLoadDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> NewDownLoadDate
		{
			get
			{
				return this._NewDownLoadDate;
			}
			set
			{
				if ((this._NewDownLoadDate != value))
				{
					this.SendPropertyChanging();
					this._NewDownLoadDate = value;
					this.SendPropertyChanged("NewDownLoadDate");
				}
			}
		}
		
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
		/// Raises nothing without subscribers; a DataContext that tracks this object subscribes to
		/// record its state before the write.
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
