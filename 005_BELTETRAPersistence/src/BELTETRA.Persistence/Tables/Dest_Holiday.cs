/*
 * Maps rows of dbo.Dest_Holiday for LINQ to SQL, with change notification on each column and a
 * one-to-many link to Map_DestPicture rows. Setters raise events only when the new value differs,
 * in the order PropertyChanging, store, PropertyChanged, so the tracker can capture the old state
 * before the write. The picture collection is joined on HolidayId against RecordId, and its attach
 * and detach handlers keep each picture's Dest_Holiday reference matching the collection. Nothing
 * here fills the audit columns, so callers must set them.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Dest
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dest_Holiday")]
	public partial class Dest_Holiday : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, allocation-free argument for every PropertyChanging event; the empty name
		/// signals a change to the entity as a whole rather than to one property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _HolidayId;
		
		private string _Name;
		
		private EntitySet<Map_DestPicture> _Map_DestPicture;
		
		private string _AreaCode;
		
		private string _Description;
		
		private string _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private string _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		public Dest_Holiday()
		{
			// Pictures added to or removed from this set have their Dest_Holiday reference set to
			// this holiday or cleared by the handlers below.
			this._Map_DestPicture = new EntitySet<Map_DestPicture>(new Action<Map_DestPicture>(this.attach_Map_DestPicture), new Action<Map_DestPicture>(this.detach_Map_DestPicture));
		}
		
		/// <summary>
		/// Identity column; after an insert, AutoSync.OnInsert copies the database-generated number
		/// back into _Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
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
		/// Char(10) is fixed width, so SQL Server pads shorter values with trailing spaces: "AB"
		/// comes back as AB followed by eight spaces, which matters when comparing a value read
		/// back with the original string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HolidayId", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string HolidayId
		{
			get
			{
				return this._HolidayId;
			}
			set
			{
				if ((this._HolidayId != value))
				{
					this.SendPropertyChanging();
					this._HolidayId = value;
					this.SendPropertyChanged("HolidayId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// Joins on the text key HolidayId rather than on Id, so a picture belongs to whichever
		/// holiday's code is stored in its RecordId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Holiday_Map_DestPicture", Storage="_Map_DestPicture", ThisKey="HolidayId", OtherKey="RecordId")]
		public EntitySet<Map_DestPicture> Map_DestPicture
		{
			get
			{
				return this._Map_DestPicture;
			}
			set
			{
				this._Map_DestPicture.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AreaCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string AreaCode
		{
			get
			{
				return this._AreaCode;
			}
			set
			{
				if ((this._AreaCode != value))
				{
					this.SendPropertyChanging();
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the optimistic-concurrency WHERE clause
		/// on update, since SQL Server cannot compare Text values with equals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		/// <summary>
		/// A plain DateTime starts at DateTime.MinValue, which is earlier than any value the SQL
		/// Server DateTime type accepts, so this must be set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="VarChar(50)")]
		public string ModifiedBy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				// The comparison of nullable values is lifted: null against null counts as equal
				// and raises nothing, while null against a date counts as a change.
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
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
		
		private void attach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging();
			entity.Dest_Holiday = this;
		}
		
		private void detach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging();
			entity.Dest_Holiday = null;
		}
	}
}
#pragma warning restore 1591
