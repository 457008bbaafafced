/*
 * Maps the dbo.VT_Orders_File_Record table, where each row holds an identity RecordId, a FileCode
 * and a required DownLoadDate. No association is declared, so rows relate to VT_Orders_File only
 * through equal FileCode values in queries. The class has its own change events and helpers, with
 * the same compare-then-notify setters.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Orders_File_Record")]
	public partial class VT_Orders_File_Record : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _RecordId;
		
		/// <summary>
		/// Nullable here, unlike the required FileCode in VT_Orders_File, so a row may carry no
		/// file code at all.
		/// </summary>
		private string _FileCode;
		
		/// <summary>
		/// Required: a new object's DateTime.MinValue is outside SQL Server's DateTime range, so it
		/// must be set before insert.
		/// </summary>
		private System.DateTime _DownLoadDate;
		
		public VT_Orders_File_Record()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileCode", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DownLoadDate", DbType="DateTime NOT NULL")]
		public System.DateTime DownLoadDate
		{
			get
			{
				return this._DownLoadDate;
			}
			set
			{
				if ((this._DownLoadDate != value))
				{
					this.SendPropertyChanging();
					this._DownLoadDate = value;
					this.SendPropertyChanged("DownLoadDate");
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
		/// Each setter passes its own property name, so a renamed property needs its literal
		/// changed too.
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
