/*
 * Maps a row of dbo.Map_TicketPicture, which pairs a ticket code with a picture code, for LINQ to
 * SQL change tracking. Only PictureCode is tied to an entity, and the Picture reference and the
 * PictureCode column must agree. Once a Picture has been loaded or assigned, the code can change
 * only through the Picture setter, which also moves this row between the Map_TicketPicture
 * collections of the old and new pictures.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace BELTETRA.Persistence.Ticket
{
	[Table(Name="dbo.Map_TicketPicture")]
	public class Map_TicketPicture : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _ID;
		private string _TicketCode;
		private string _PictureCode;
		/// <summary>
		/// Holds the related Picture. The default value has neither loaded nor been assigned an
		/// entity.
		/// </summary>
		private EntityRef<Picture> _Picture;

		public Map_TicketPicture()
		{
			this._Picture = default(EntityRef<Picture>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="_ID", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging("ID");
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TicketCode", Storage="_TicketCode", DbType="VarChar(20)")]
		public string TicketCode
		{
			get
			{
				return this._TicketCode;
			}
			set
			{
				if ((this._TicketCode != value))
				{
					this.SendPropertyChanging("TicketCode");
					this._TicketCode = value;
					this.SendPropertyChanged("TicketCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PictureCode", Storage="_PictureCode", DbType="Char(10)")]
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
					// Once a Picture is loaded or assigned, changing the code directly would leave
					// the code pointing at a different row than the object does, so the setter
					// throws instead.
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Picture_Map_TicketPicture", Storage="_Picture", ThisKey="PictureCode", OtherKey="PictureCode", IsForeignKey=true)]
		public Picture Picture
		{
			get
			{
				return this._Picture.Entity;
			}
			set
			{
				Picture previousValue = this._Picture.Entity;
				// The second test lets a first assignment through even when value equals the
				// current empty entity. For example, setting null on a fresh row still marks the
				// reference as assigned and clears PictureCode.
				if (((previousValue != value) 
							|| (this._Picture.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Picture");
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any re-entrant call that sets
						// Picture to null during the removal finds nothing to change and returns.
						this._Picture.Entity = null;
						previousValue.Map_TicketPicture.Remove(this);
					}
					this._Picture.Entity = value;
					if ((value != null))
					{
						value.Map_TicketPicture.Add(this);
						// Writing the field rather than the PictureCode property avoids the
						// exception above, which would now fire because the reference holds a
						// value.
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
