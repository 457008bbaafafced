/*
 * Maps rows of the dbo.Dest_Tips table to a LINQ to SQL entity whose column properties raise
 * PropertyChanging before a field is written and PropertyChanged after it. A one-to-many link to
 * Map_DestPicture matches this row's TipsId against each picture's RecordId. That link is held in
 * an EntitySet whose attach and detach callbacks set or clear the picture's back reference to this
 * tip. Change tracking depends on the changing event firing first, so a tracking context can
 * record the old value before it is overwritten.
 */
namespace BELTETRA.Persistence.Dest
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dest_Tips")]
	public class Dest_Tips : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private string _TipsId;
		
		private string _AreaCode;
		
		private string _Description;
		
		private string _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private string _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		private int _IsValid;

		private EntitySet<Map_DestPicture> _Map_DestPicture;
		
		public Dest_Tips()
		{
			// The two callbacks run whenever a picture enters or leaves the set, so adding a
			// picture here also points its Dest_Tips back at this object without the caller doing
			// it.
			this._Map_DestPicture = new EntitySet<Map_DestPicture>(new Action<Map_DestPicture>(this.attach_Map_DestPicture), new Action<Map_DestPicture>(this.detach_Map_DestPicture));
		}
		
		/// <summary>
		/// Identity column: the database assigns the value on insert, and LINQ to SQL reads the
		/// generated number back after SubmitChanges, replacing whatever was set before.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The equality guard means assigning the current value raises no events and marks
				// nothing as changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging("Id");
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed width, so SQL Server pads shorter values with trailing spaces; a value
		/// written as "AB" is read back as "AB" followed by eight spaces, and this is the value
		/// matched against picture RecordIds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipsId", Storage="_TipsId", CanBeNull=false, DbType="Char(10) NOT NULL")]
		public string TipsId
		{
			get
			{
				return this._TipsId;
			}
			set
			{
				if ((this._TipsId != value))
				{
					this.SendPropertyChanging("TipsId");
					this._TipsId = value;
					this.SendPropertyChanged("TipsId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AreaCode", Storage="_AreaCode", CanBeNull=false, DbType="VarChar(10) NOT NULL")]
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
					this.SendPropertyChanging("AreaCode");
					this._AreaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the optimistic-concurrency comparison on
		/// update, since SQL Server cannot compare Text values with the equality operator.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Description", Storage="_Description", CanBeNull=true, DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging("Description");
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="_CreatedBy", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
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
					this.SendPropertyChanging("CreatedBy");
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="_CreatedDate", CanBeNull=false, DbType="DateTime NOT NULL")]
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
					this.SendPropertyChanging("CreatedDate");
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="_ModifiedBy", CanBeNull=true, DbType="VarChar(50)")]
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
					this.SendPropertyChanging("ModifiedBy");
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="_ModifiedDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// Stored as an int rather than a bit, so any integer is accepted and no range is checked
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsValid", Storage="_IsValid", CanBeNull=false, DbType="Int NOT NULL")]
		public int IsValid
		{
			get
			{
				return this._IsValid;
			}
			set
			{
				if ((this._IsValid != value))
				{
					this.SendPropertyChanging("IsValid");
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		/// <summary>
		/// Not the foreign-key side: rows are matched by TipsId equal to Map_DestPicture.RecordId,
		/// and the setter replaces the set's contents through Assign rather than swapping the
		/// EntitySet instance, so the attach and detach callbacks keep running.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Tips_Map_DestPicture", Storage="_Map_DestPicture", ThisKey="TipsId", OtherKey="RecordId")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is written; with no subscribers the event is null and nothing
		/// happens.
		/// </summary>
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises the changing notice for the collection, then sets the picture's back reference;
		/// detach does the same and clears it to null.
		/// </summary>
		private void attach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Dest_Tips = this;
		}
		
		private void detach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Dest_Tips = null;
		}
	}
}
