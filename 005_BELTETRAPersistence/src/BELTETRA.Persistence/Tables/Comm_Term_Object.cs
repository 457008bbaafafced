/*
 * Maps rows of dbo.Comm_Term_Object to objects that LINQ to SQL can track. Each property setter
 * compares the new value with the field. Only when the value differs does the setter raise
 * PropertyChanging before storing it and PropertyChanged after, which lets a DataContext notice
 * edits to submit. The database assigns ObjectTagId when a row is inserted.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Comm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_Term_Object")]
	public class Comm_Term_Object : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging event reuses this one args object, so no allocation happens per
		/// change. It names no property, so handlers learn only that the entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ObjectTagId;
		
		private int _TagId;
		
		private string _Tag;
		
		private string _TableName;
		
		private string _Description;
		
		public Comm_Term_Object()
		{
		}
		
		/// <summary>
		/// Identity primary key: LINQ to SQL leaves it out of INSERT statements, and
		/// AutoSync.OnInsert reads the generated value back into this property after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectTagId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ObjectTagId
		{
			get
			{
				return this._ObjectTagId;
			}
			set
			{
				if ((this._ObjectTagId != value))
				{
					// Raised before the field is overwritten so a change tracker can capture the
					// original value first.
					this.SendPropertyChanging();
					this._ObjectTagId = value;
					this.SendPropertyChanged("ObjectTagId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagId", DbType="Int NOT NULL")]
		public int TagId
		{
			get
			{
				return this._TagId;
			}
			set
			{
				if ((this._TagId != value))
				{
					this.SendPropertyChanging();
					this._TagId = value;
					this.SendPropertyChanged("TagId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false mirrors the NOT NULL column. Because Char(50) is fixed-width, values
		/// read back arrive padded with spaces to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tag", DbType="Char(50) NOT NULL", CanBeNull=false)]
		public string Tag
		{
			get
			{
				return this._Tag;
			}
			set
			{
				if ((this._Tag != value))
				{
					this.SendPropertyChanging();
					this._Tag = value;
					this.SendPropertyChanged("Tag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableName", DbType="VarChar(100)")]
		public string TableName
		{
			get
			{
				return this._TableName;
			}
			set
			{
				if ((this._TableName != value))
				{
					this.SendPropertyChanging();
					this._TableName = value;
					this.SendPropertyChanged("TableName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(200)")]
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
		/// Builds a new args object on each call because, unlike the changing event, this one must
		/// name the property.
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
