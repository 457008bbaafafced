/*
 * Maps rows of the dbo.Hot_TolQuota table, which hold quota counts plus creation details, to
 * objects that LINQ to SQL can track. The class has no associations to other entities, so it
 * consists only of scalar columns. Each setter raises PropertyChanging before a write and
 * PropertyChanged after it, and does so only when the new value differs from the stored one. The
 * setters here do not derive any count from another: ToltalQuota, UsedQuota, AvailQuota and
 * Reserved are each stored exactly as assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_TolQuota")]
	public partial class Hot_TolQuota : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging event, so that event allocates nothing and carries no
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TolQuotaId;
		
		private string _TolQuotaCode;
		
		private int _ToltalQuota;
		
		private int _UsedQuota;
		
		private int _AvailQuota;
		
		private int _Reserved;
		
		private string _InformationNum;
		
		private Guid _CreateBy;
		
		private DateTime _CreateDate;
		
		/// <summary>
		/// There are no associations to wire up, so every field keeps its type's default until it
		/// is assigned or loaded from a row.
		/// </summary>
		public Hot_TolQuota()
		{
		}
		
		/// <summary>
		/// Identity key assigned by the database and read back after an insert through
		/// AutoSync.OnInsert; it stays 0 on an unsaved object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TolQuotaId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TolQuotaId
		{
			get
			{
				return this._TolQuotaId;
			}
			set
			{
				// The same guard as in every setter here: an equal value raises no events and
				// leaves the object unchanged for tracking.
				if ((this._TolQuotaId != value))
				{
					this.SendPropertyChanging();
					this._TolQuotaId = value;
					this.SendPropertyChanged("TolQuotaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TolQuotaCode", DbType="VarChar(50)")]
		public string TolQuotaCode
		{
			get
			{
				return this._TolQuotaCode;
			}
			set
			{
				if ((this._TolQuotaCode != value))
				{
					this.SendPropertyChanging();
					this._TolQuotaCode = value;
					this.SendPropertyChanged("TolQuotaCode");
				}
			}
		}
		
		/// <summary>
		/// These four counts are not-null ints. The setters neither check their ranges nor keep
		/// them in any relation to one another, so a caller that changes one count must set any
		/// related counts itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToltalQuota", DbType="Int NOT NULL")]
		public int ToltalQuota
		{
			get
			{
				return this._ToltalQuota;
			}
			set
			{
				if ((this._ToltalQuota != value))
				{
					this.SendPropertyChanging();
					this._ToltalQuota = value;
					this.SendPropertyChanged("ToltalQuota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedQuota", DbType="Int NOT NULL")]
		public int UsedQuota
		{
			get
			{
				return this._UsedQuota;
			}
			set
			{
				if ((this._UsedQuota != value))
				{
					this.SendPropertyChanging();
					this._UsedQuota = value;
					this.SendPropertyChanged("UsedQuota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailQuota", DbType="Int NOT NULL")]
		public int AvailQuota
		{
			get
			{
				return this._AvailQuota;
			}
			set
			{
				if ((this._AvailQuota != value))
				{
					this.SendPropertyChanging();
					this._AvailQuota = value;
					this.SendPropertyChanged("AvailQuota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reserved", DbType="Int NOT NULL")]
		public int Reserved
		{
			get
			{
				return this._Reserved;
			}
			set
			{
				if ((this._Reserved != value))
				{
					this.SendPropertyChanging();
					this._Reserved = value;
					this.SendPropertyChanged("Reserved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationNum", DbType="VarChar(50)")]
		public string InformationNum
		{
			get
			{
				return this._InformationNum;
			}
			set
			{
				if ((this._InformationNum != value))
				{
					this.SendPropertyChanging();
					this._InformationNum = value;
					this.SendPropertyChanged("InformationNum");
				}
			}
		}
		
		/// <summary>
		/// Not null in the table; the value is stored as given, with no check on what it refers to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier NOT NULL")]
		public Guid CreateBy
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
		
		/// <summary>
		/// Not null. A value left at the DateTime default lies below the range of the SQL DateTime
		/// type, so it must be set before the row is inserted.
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
		
		/// <summary>
		/// Listeners receive only the shared empty-name args, so they learn that this object is
		/// about to change but not which column.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// PropertyChanged, by contrast, carries the property's name, so listeners after the write
		/// can tell which column changed.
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
