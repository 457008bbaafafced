/*
 * Maps one row of dbo.Dest_Hotel to an object that LINQ to SQL can query, track and save, together
 * with the Map_DestPicture rows whose RecordId equals its HotelId. Each column setter ignores
 * assignments that change nothing. Otherwise it wraps the write in a
 * PropertyChanging/PropertyChanged pair, and that pair is how a tracking DataContext learns which
 * fields to update. The picture collection is an EntitySet wired to attach and detach callbacks,
 * so adding or removing a picture also sets or clears that picture's Dest_Hotel reference.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Dest
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dest_Hotel")]
	public class Dest_Hotel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing field for the identity key. It stays 0 on a new hotel until the database assigns
		/// a value on insert and LINQ to SQL reads it back.
		/// </summary>
		private int id;
		
		private string hotelId;
		
		private string areaCode;
		
		private string description;
		
		private string tuijianDesc;
		
		private string createdBy;
		
		private System.DateTime createdDate;
		
		private string modifiedBy;
		
		private System.Nullable<System.DateTime> modifiedDate;
		
		private EntitySet<Map_DestPicture> map_DestPicture;
		
		public Dest_Hotel()
		{
			// The set is created here with both callbacks, so the collection is never null on a
			// new hotel and every Add or Remove runs through attach_Map_DestPicture or
			// detach_Map_DestPicture.
			this.map_DestPicture = new EntitySet<Map_DestPicture>(new Action<Map_DestPicture>(this.attach_Map_DestPicture), new Action<Map_DestPicture>(this.detach_Map_DestPicture));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="id", DbType="Int NOT NULL IDENTITY", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				// The changing event fires before the write, and only when the value really
				// differs. A tracking DataContext copies the original values on that event, so
				// assigning an equal value leaves the entity unmodified.
				if ((this.id != value))
				{
					this.SendPropertyChanging("Id");
					this.id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed length, so SQL Server stores a shorter code padded with trailing
		/// spaces: "H01" is read back as "H01" followed by seven spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="HotelId", Storage="hotelId", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string HotelId
		{
			get
			{
				return this.hotelId;
			}
			set
			{
				// String != compares text, not references, so assigning an equal string held in a
				// different instance raises no events.
				if ((this.hotelId != value))
				{
					this.SendPropertyChanging("HotelId");
					this.hotelId = value;
					this.SendPropertyChanged("HotelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AreaCode", Storage="areaCode", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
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
		/// UpdateCheck.Never keeps this Text column out of the optimistic-concurrency check on
		/// update, because SQL Server cannot compare text values with =. As a result, a concurrent
		/// change to this column is not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Description", Storage="description", DbType="Text", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TuijianDesc", Storage="tuijianDesc", DbType="Text", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public string TuijianDesc
		{
			get
			{
				return this.tuijianDesc;
			}
			set
			{
				if ((this.tuijianDesc != value))
				{
					this.SendPropertyChanging("TuijianDesc");
					this.tuijianDesc = value;
					this.SendPropertyChanged("TuijianDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="createdBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="createdDate", DbType="DateTime NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="modifiedBy", DbType="VarChar(50)", CanBeNull=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="modifiedDate", DbType="DateTime", CanBeNull=true)]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this.modifiedDate;
			}
			set
			{
				// This is a lifted comparison on the nullable date. Null to null counts as equal,
				// while null to a date, or a date to null, counts as a change and raises both
				// events.
				if ((this.modifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this.modifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// The link joins on the business code HotelId, not on the identity Id, and matches it
		/// against RecordId on Map_DestPicture.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Hotel_Map_DestPicture", Storage="map_DestPicture", ThisKey="HotelId", OtherKey="RecordId")]
		public EntitySet<Map_DestPicture> Map_DestPicture
		{
			get
			{
				return this.map_DestPicture;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object
				// itself, so the attach and detach callbacks still run for each item.
				this.map_DestPicture.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event is raised only when a handler is attached. With no subscribers, such as on an
		/// object no DataContext tracks, the call does nothing.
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
		/// Runs when a picture is added to the set. It signals the change on this hotel first, then
		/// points the picture back at this hotel so both sides of the link agree.
		/// </summary>
		private void attach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Dest_Hotel = this;
		}
		
		/// <summary>
		/// Runs when a picture is removed from the set. It signals the change, then clears the
		/// picture's Dest_Hotel reference.
		/// </summary>
		private void detach_Map_DestPicture(Map_DestPicture entity)
		{
			this.SendPropertyChanging("Map_DestPicture");
			entity.Dest_Hotel = null;
		}
	}
}
#pragma warning restore 1591
