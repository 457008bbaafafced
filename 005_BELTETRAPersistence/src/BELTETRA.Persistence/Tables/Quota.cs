/*
 * Maps rows of dbo.Quota for LINQ to SQL: a quota text tied to an int RoomId, an optional start
 * and end date, and nullable Guid stamps with times for who created and who last modified the row.
 * Private fields are filled directly on load. The setters raise PropertyChanging before and
 * PropertyChanged after each real change, so a DataContext can track edits. The quota text is
 * stored in the Quota column but is exposed as Quota1.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Quota")]
	public partial class Quota : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared Changing args instance with an empty name, reused by every setter.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _QuotaId;
		
		private System.Nullable<System.Guid> _CreateBy;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<System.Guid> _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedTime;
		
		private string _Quota1;
		
		private int _RoomId;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		public Quota()
		{
		}
		
		/// <summary>
		/// Identity key: the database assigns it, and AutoSync.OnInsert reads it back into _QuotaId
		/// after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int QuotaId
		{
			get
			{
				return this._QuotaId;
			}
			set
			{
				if ((this._QuotaId != value))
				{
					this.SendPropertyChanging();
					this._QuotaId = value;
					this.SendPropertyChanged("QuotaId");
				}
			}
		}
		
		/// <summary>
		/// The creator is a nullable Guid, so lifted equality applies: null against a Guid counts
		/// as a change, and two equal Guids do not.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedTime
		{
			get
			{
				return this._ModifiedTime;
			}
			set
			{
				if ((this._ModifiedTime != value))
				{
					this.SendPropertyChanging();
					this._ModifiedTime = value;
					this.SendPropertyChanged("ModifiedTime");
				}
			}
		}
		
		/// <summary>
		/// A C# member cannot share the name of its enclosing type, so the property is Quota1 and
		/// Name="Quota" keeps it bound to the Quota column. UpdateCheck.Never leaves this Text
		/// column out of the concurrency check, because SQL Server cannot compare text values with
		/// =.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quota", Storage="_Quota1", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Quota1
		{
			get
			{
				return this._Quota1;
			}
			set
			{
				if ((this._Quota1 != value))
				{
					this.SendPropertyChanging();
					this._Quota1 = value;
					this.SendPropertyChanged("Quota1");
				}
			}
		}
		
		/// <summary>
		/// A plain NOT NULL int with no association in this class, so LINQ to SQL neither loads nor
		/// checks a room through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomId", DbType="Int NOT NULL")]
		public int RoomId
		{
			get
			{
				return this._RoomId;
			}
			set
			{
				if ((this._RoomId != value))
				{
					this.SendPropertyChanging();
					this._RoomId = value;
					this.SendPropertyChanged("RoomId");
				}
			}
		}
		
		/// <summary>
		/// StartDate and EndDate are separate optional columns, so a range with only one end set
		/// can be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Fired before the write so a tracker can snapshot the original values first.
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
