/*
 * Maps rows of the dbo.Dest_Description table to objects for LINQ to SQL, with one property per
 * column and a one-to-many collection of Map_DestPicture rows. Each column setter compares the new
 * value with the stored one. Only when they differ does it raise PropertyChanging before the write
 * and PropertyChanged after it, so a change tracker can record the old value before it is
 * overwritten. The picture collection joins this row's DescId to each picture's RecordId. Adding
 * or removing a picture through it runs callbacks that set or clear that picture's
 * Dest_Description back-reference.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence.Dest
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dest_Description")]
	public class Dest_Description : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int id;
		
		private string descId;
		
		private string areaCode;
		
		private string description;
		
		private string createdBy;
		
		private System.DateTime createdDate;
		
		private string modifiedBy;
		
		private System.Nullable<System.DateTime> modifiedDate;
		
		/// <summary>
		/// Created once in the constructor with its add/remove callbacks. The Map_DestPicture
		/// setter fills this same set instead of replacing it.
		/// </summary>
		private EntitySet<Map_DestPicture> map_DestPicture;
		
		public Dest_Description()
		{
			// The two callbacks are bound here so that an Add or Remove on the set updates the
			// picture's Dest_Description. A set built without them would not touch the picture's
			// side of the link.
			this.map_DestPicture = new EntitySet<Map_DestPicture>(new Action<Map_DestPicture>(this.attach_map_DestPicture), new Action<Map_DestPicture>(this.detach_map_DestPicture));
		}
		
		/// <summary>
		/// The database's identity generates the value, so a new object holds 0 until it is
		/// inserted and the generated key is read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="id", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				// Equal values skip the whole block, so assigning the current value again raises
				// no events and records no change.
				if ((this.id != value))
				{
					this.SendPropertyChanging("Id");
					this.id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The column is fixed-length Char(10). It is also ThisKey of the picture association, so
		/// changing it changes which pictures match on RecordId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="descId", CanBeNull=false, DbType="Char(10) NOT NULL")]
		public string DescId
		{
			get
			{
				return this.descId;
			}
			set
			{
				if ((this.descId != value))
				{
					this.SendPropertyChanging("DescId");
					this.descId = value;
					this.SendPropertyChanged("DescId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="areaCode", CanBeNull=false, DbType="VarChar(10) NOT NULL")]
		public string AreaCode
		{
			get
			{
				return this.areaCode;
			}
			set
			{
				if ((this.areaCode != value))
				{
					this.SendPropertyChanging("AreaCode");
					this.areaCode = value;
					this.SendPropertyChanged("AreaCode");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison
		/// on update, because Text values cannot be compared for equality in SQL Server.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="description", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				if ((this.description != value))
				{
					this.SendPropertyChanging("Description");
					this.description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="createdBy", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string CreatedBy
		{
			get
			{
				return this.createdBy;
			}
			set
			{
				if ((this.createdBy != value))
				{
					this.SendPropertyChanging("CreatedBy");
					this.createdBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		/// <summary>
		/// The field is a non-nullable DateTime and starts at DateTime.MinValue, which is outside
		/// SQL Server's DateTime range, so it has to be set before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="createdDate", CanBeNull=false, DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this.createdDate;
			}
			set
			{
				if ((this.createdDate != value))
				{
					this.SendPropertyChanging("CreatedDate");
					this.createdDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="modifiedBy", DbType="VarChar(50)")]
		public string ModifiedBy
		{
			get
			{
				return this.modifiedBy;
			}
			set
			{
				if ((this.modifiedBy != value))
				{
					this.SendPropertyChanging("ModifiedBy");
					this.modifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="modifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this.modifiedDate;
			}
			set
			{
				if ((this.modifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this.modifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Description_Map_DestPicture", Storage="map_DestPicture", ThisKey="DescId", OtherKey="RecordId")]
		public EntitySet<Map_DestPicture> Map_DestPicture
		{
			get
			{
				return this.map_DestPicture;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the callbacks registered in the constructor stay attached.
				this.map_DestPicture.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check skips the call when nothing is subscribed.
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
		/// Raises PropertyChanging on the collection name, then points the added picture at this
		/// description.
		/// </summary>
		private void attach_map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Dest_Description = this;
		}
		
		/// <summary>
		/// Raises PropertyChanging on the collection name, then clears the removed picture's parent
		/// reference.
		/// </summary>
		private void detach_map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Dest_Description = null;
		}
	}
}
