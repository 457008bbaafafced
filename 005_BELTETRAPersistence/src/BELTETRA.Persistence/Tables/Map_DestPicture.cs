/*
 * Represents one row of dbo.Map_DestPicture for LINQ to SQL, linking a Picture through PictureCode
 * to a destination record through RecordId. Ten associations to the Dest_ tables share the one
 * RecordId column as their foreign key, each matched against a different key column on its own
 * side, while Picture uses PictureCode. Every association setter unlinks this row from the old
 * parent's Map_DestPicture collection, links it into the new parent's collection and copies that
 * parent's key into the backing field. Setters raise a named PropertyChanging before writing and
 * PropertyChanged after, which is how a tracking DataContext marks the row as modified.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

namespace BELTETRA.Persistence.Dest
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Map_DestPicture")]
	public class Map_DestPicture : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private int _Id;

		private string _RecordId;

		private string _PictureCode;

		private int _Type;

		/// <summary>
		/// Each EntityRef holds the parent row of one association, either loaded by LINQ to SQL or
		/// assigned through the matching property; the association attributes name these fields as
		/// their Storage.
		/// </summary>
		private EntityRef<Dest_YuLe> _Dest_YuLe;

		private EntityRef<Dest_Dish> _Dest_Dish;

		private EntityRef<Dest_TeChan> _Dest_TeChan;

		private EntityRef<Dest_Holiday> _Dest_Holiday;

		private EntityRef<Dest_Traffic> _Dest_Traffic;

		private EntityRef<Dest_Tips> _Dest_Tips;

		private EntityRef<Dest_Description> _Dest_Description;

		private EntityRef<Dest_Hotel> _Dest_Hotel;

		private EntityRef<Dest_Shopping> _Dest_Shopping;

		private EntityRef<Picture> _Picture;

		private EntityRef<Dest_Sight> _Dest_Sight;

		public Map_DestPicture()
		{
			// default(EntityRef<T>) is an empty reference with nothing loaded or assigned, so
			// HasLoadedOrAssignedValue starts false for every association. That leaves RecordId
			// and PictureCode free to be set directly on a new object.
			this._Dest_YuLe = default(EntityRef<Dest_YuLe>);
			this._Dest_Dish = default(EntityRef<Dest_Dish>);
			this._Dest_TeChan = default(EntityRef<Dest_TeChan>);
			this._Dest_Holiday = default(EntityRef<Dest_Holiday>);
			this._Dest_Traffic = default(EntityRef<Dest_Traffic>);
			this._Dest_Tips = default(EntityRef<Dest_Tips>);
			this._Dest_Description = default(EntityRef<Dest_Description>);
			this._Dest_Hotel = default(EntityRef<Dest_Hotel>);
			this._Dest_Shopping = default(EntityRef<Dest_Shopping>);
			this._Picture = default(EntityRef<Picture>);
			this._Dest_Sight = default(EntityRef<Dest_Sight>);
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Identity primary key that the database fills on insert. Because it is IsDbGenerated,
		/// LINQ to SQL leaves it out of the INSERT, so a value set here beforehand is not stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging("Id");
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// Fixed-length Char(10), so SQL Server pads shorter keys with trailing spaces to ten
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Char(10)")]
		public string RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					// Once Dest_YuLe has been loaded or assigned, setting RecordId directly throws
					// ForeignKeyReferenceAlreadyHasValueException, because the key must then
					// follow that entity. This condition tests _Dest_YuLe alone.
					if (this._Dest_YuLe.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("RecordId");
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PictureCode", DbType="Char(10)")]
		public string PictureCode
		{
			get
			{
				return this._PictureCode;
			}
			set
			{
				if ((this._PictureCode != value))
				{
					// PictureCode follows the same rule: it can be set directly only while no
					// Picture has been loaded or assigned.
					if (this._Picture.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("PictureCode");
					this._PictureCode = value;
					this.SendPropertyChanged("PictureCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging("Type");
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}

		/// <summary>
		/// Links this row to a Dest_YuLe whose YuLeId equals RecordId. The other Dest_ association
		/// properties below follow the same steps, each with its own key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_YuLe_Map_DestPicture", Storage="_Dest_YuLe", ThisKey="RecordId", OtherKey="YuLeId", IsForeignKey=true)]
		public Dest_YuLe Dest_YuLe
		{
			get
			{
				return this._Dest_YuLe.Entity;
			}
			set
			{
				Dest_YuLe previousValue = this._Dest_YuLe.Entity;
				// The body also runs when the same value is assigned to a reference that is not
				// yet loaded or assigned. For example, setting null on a fresh object still marks
				// the reference as assigned, and from then on the RecordId setter throws.
				if (((previousValue != value) 
							|| (this._Dest_YuLe.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_YuLe");
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// parent's collection, so any code reached through that removal already
						// reads Dest_YuLe as null.
						this._Dest_YuLe.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Dest_YuLe.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						// The key is written to the field, not through RecordId, which bypasses
						// the foreign-key exception check and raises no RecordId events. With a
						// Dest_YuLe whose YuLeId is "Y1", RecordId becomes "Y1"; assigning null
						// instead sets RecordId to null.
						this._RecordId = value.YuLeId;
					}
					else
					{
						this._RecordId = default(string);
					}
					this.SendPropertyChanged("Dest_YuLe");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Dish_Map_DestPicture", Storage="_Dest_Dish", ThisKey="RecordId", OtherKey="DishId", IsForeignKey=true)]
		public Dest_Dish Dest_Dish
		{
			get
			{
				return this._Dest_Dish.Entity;
			}
			set
			{
				Dest_Dish previousValue = this._Dest_Dish.Entity;
				if (((previousValue != value) 
							|| (this._Dest_Dish.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_Dish");
					if ((previousValue != null))
					{
						this._Dest_Dish.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Dest_Dish.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						// All these associations write the same _RecordId, so the last one
						// assigned wins. For example, assign a Dest_Sight with SightId "S1" and
						// then a Dest_Dish with DishId "D2": RecordId becomes "D2", while
						// Dest_Sight still returns the sight.
						this._RecordId = value.DishId;
					}
					else
					{
						this._RecordId = default(string);
					}
					this.SendPropertyChanged("Dest_Dish");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_TeChan_Map_DestPicture", Storage="_Dest_TeChan", ThisKey="RecordId", OtherKey="TeChanId", IsForeignKey=true)]
		public Dest_TeChan Dest_TeChan
		{
			get
			{
				return this._Dest_TeChan.Entity;
			}
			set
			{
				Dest_TeChan previousValue = this._Dest_TeChan.Entity;
				if (((previousValue != value) 
							|| (this._Dest_TeChan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_TeChan");
					if ((previousValue != null))
					{
						this._Dest_TeChan.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Dest_TeChan.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						this._RecordId = value.TeChanId;
					}
					else
					{
						this._RecordId = default(string);
					}
					this.SendPropertyChanged("Dest_TeChan");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Holiday_Map_DestPicture", Storage="_Dest_Holiday", ThisKey="RecordId", OtherKey="HolidayId", IsForeignKey=true)]
		public Dest_Holiday Dest_Holiday
		{
			get
			{
				return this._Dest_Holiday.Entity;
			}
			set
			{
				Dest_Holiday previousValue = this._Dest_Holiday.Entity;
				if (((previousValue != value) 
							|| (this._Dest_Holiday.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_Holiday");
					if ((previousValue != null))
					{
						this._Dest_Holiday.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Dest_Holiday.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						this._RecordId = value.HolidayId;
					}
					else
					{
						this._RecordId = default(string);
					}
					this.SendPropertyChanged("Dest_Holiday");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Traffic_Map_DestPicture", Storage="_Dest_Traffic", ThisKey="RecordId", OtherKey="TrafficId", IsForeignKey=true)]
		public Dest_Traffic Dest_Traffic
		{
			get
			{
				return this._Dest_Traffic.Entity;
			}
			set
			{
				Dest_Traffic previousValue = this._Dest_Traffic.Entity;
				if (((previousValue != value) 
							|| (this._Dest_Traffic.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_Traffic");
					if ((previousValue != null))
					{
						this._Dest_Traffic.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Dest_Traffic.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						this._RecordId = value.TrafficId;
					}
					else
					{
						this._RecordId = default(string);
					}
					this.SendPropertyChanged("Dest_Traffic");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Tips_Map_DestPicture", Storage="_Dest_Tips", ThisKey="RecordId", OtherKey="TipsId", IsForeignKey=true)]
		public Dest_Tips Dest_Tips
		{
			get
			{
				return this._Dest_Tips.Entity;
			}
			set
			{
				Dest_Tips previousValue = this._Dest_Tips.Entity;
				if (((previousValue != value) 
							|| (this._Dest_Tips.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_Tips");
					if ((previousValue != null))
					{
						this._Dest_Tips.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Dest_Tips.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						this._RecordId = value.TipsId;
					}
					else
					{
						this._RecordId = default(string);
					}
					this.SendPropertyChanged("Dest_Tips");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Description_Map_DestPicture", Storage="_Dest_Description", ThisKey="RecordId", OtherKey="DescId", IsForeignKey=true)]
		public Dest_Description Dest_Description
		{
			get
			{
				return this._Dest_Description.Entity;
			}
			set
			{
				Dest_Description previousValue = this._Dest_Description.Entity;
				if (((previousValue != value) 
							|| (this._Dest_Description.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_Description");
					if ((previousValue != null))
					{
						this._Dest_Description.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Dest_Description.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						this._RecordId = value.DescId;
					}
					else
					{
						this._RecordId = default(string);
					}
					this.SendPropertyChanged("Dest_Description");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Hotel_Map_DestPicture", Storage="_Dest_Hotel", ThisKey="RecordId", OtherKey="HotelId", IsForeignKey=true)]
		public Dest_Hotel Dest_Hotel
		{
			get
			{
				return this._Dest_Hotel.Entity;
			}
			set
			{
				Dest_Hotel previousValue = this._Dest_Hotel.Entity;
				if (((previousValue != value) 
							|| (this._Dest_Hotel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_Hotel");
					if ((previousValue != null))
					{
						this._Dest_Hotel.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Dest_Hotel.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						this._RecordId = value.HotelId;
					}
					else
					{
						this._RecordId = default(string);
					}
					this.SendPropertyChanged("Dest_Hotel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Shopping_Map_DestPicture", Storage="_Dest_Shopping", ThisKey="RecordId", OtherKey="ShoppingId", IsForeignKey=true)]
		public Dest_Shopping Dest_Shopping
		{
			get
			{
				return this._Dest_Shopping.Entity;
			}
			set
			{
				Dest_Shopping previousValue = this._Dest_Shopping.Entity;
				if (((previousValue != value) 
							|| (this._Dest_Shopping.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_Shopping");
					if ((previousValue != null))
					{
						this._Dest_Shopping.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Dest_Shopping.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						this._RecordId = value.ShoppingId;
					}
					else
					{
						this._RecordId = default(string);
					}
					this.SendPropertyChanged("Dest_Shopping");
				}
			}
		}

		/// <summary>
		/// Picture is the one association keyed on PictureCode instead of RecordId, matched against
		/// the Picture's own PictureCode. Assigning it sets PictureCode, and assigning null clears
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Picture_Map_DestPicture", Storage="_Picture", ThisKey="PictureCode", OtherKey="PictureCode", IsForeignKey=true)]
		public Picture Picture
		{
			get
			{
				return this._Picture.Entity;
			}
			set
			{
				Picture previousValue = this._Picture.Entity;
				if (((previousValue != value) 
							|| (this._Picture.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Picture");
					if ((previousValue != null))
					{
						this._Picture.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Picture.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						this._PictureCode = value.PictureCode;
					}
					else
					{
						this._PictureCode = default(string);
					}
					this.SendPropertyChanged("Picture");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Sight_Map_DestPicture", Storage="_Dest_Sight", ThisKey="RecordId", OtherKey="SightId", IsForeignKey=true)]
		public Dest_Sight Dest_Sight
		{
			get
			{
				return this._Dest_Sight.Entity;
			}
			set
			{
				Dest_Sight previousValue = this._Dest_Sight.Entity;
				if (((previousValue != value) 
							|| (this._Dest_Sight.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dest_Sight");
					if ((previousValue != null))
					{
						this._Dest_Sight.Entity = null;
						previousValue.Map_DestPicture.Remove(this);
					}
					this._Dest_Sight.Entity = value;
					if ((value != null))
					{
						value.Map_DestPicture.Add(this);
						this._RecordId = value.SightId;
					}
					else
					{
						this._RecordId = default(string);
					}
					this.SendPropertyChanged("Dest_Sight");
				}
			}
		}

		/// <summary>
		/// Each changing notification names its property, so a listener can tell a RecordId change
		/// from a Dest_Hotel change before either is written.
		/// </summary>
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Fires after the field is written. For association setters it names the association only,
		/// not the RecordId or PictureCode field that changed along with it.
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
