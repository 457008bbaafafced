/*
 * Maps dbo.Picture to a LINQ to SQL entity holding a picture or video file name, file reference,
 * type and short code, and links it to the Map_TicketPicture rows that share that code. Setters
 * report each change with its property name. The Map_TicketPicture collection calls back into this
 * class whenever a row is added or removed, so that row's Picture reference follows its
 * membership.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq.Expressions;

namespace BELTETRA.Persistence.Ticket
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Picture")]
	public class Picture : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private long pictureVideoId;
		
		private string pictureCode;
		
		private string pictureVideoFileName;
		
		private System.Nullable<int> pictureVideoType;
		
		private string pictureVideoFile;
		
		/// <summary>
		/// Holds the Map_TicketPicture rows whose PictureCode equals this picture's PictureCode.
		/// The constructor creates the set once, and the property setter never replaces it.
		/// </summary>
		private EntitySet<Map_TicketPicture> map_TicketPicture;
		
		public Picture()
		{
			// Because of the attach and detach callbacks, adding a row to this set points its
			// Picture at this object, and removing a row sets its Picture to null.
			this.map_TicketPicture = new EntitySet<Map_TicketPicture>(new Action<Map_TicketPicture>(this.AttachMap_TicketPicture), new Action<Map_TicketPicture>(this.DetachMap_TicketPicture));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PictureVideoId", Storage="pictureVideoId", CanBeNull=false, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public long PictureVideoId
		{
			get
			{
				return this.pictureVideoId;
			}
			set
			{
				if ((this.pictureVideoId != value))
				{
					this.SendPropertyChanging("PictureVideoId");
					this.pictureVideoId = value;
					this.SendPropertyChanged("PictureVideoId");
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed width, so SQL Server pads shorter codes with spaces. "AB" is stored
		/// and read back as "AB" followed by eight spaces, which the setter's ordinal comparison
		/// does not treat as equal to "AB".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PictureCode", Storage="pictureCode", CanBeNull=true, DbType="Char(10)")]
		public string PictureCode
		{
			get
			{
				return this.pictureCode;
			}
			set
			{
				if ((this.pictureCode != value))
				{
					this.SendPropertyChanging("PictureCode");
					this.pictureCode = value;
					this.SendPropertyChanged("PictureCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PictureVideoFileName", Storage="pictureVideoFileName", CanBeNull=true, DbType="VarChar(200)")]
		public string PictureVideoFileName
		{
			get
			{
				return this.pictureVideoFileName;
			}
			set
			{
				if ((this.pictureVideoFileName != value))
				{
					this.SendPropertyChanging("PictureVideoFileName");
					this.pictureVideoFileName = value;
					this.SendPropertyChanged("PictureVideoFileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PictureVideoType", Storage="pictureVideoType", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> PictureVideoType
		{
			get
			{
				return this.pictureVideoType;
			}
			set
			{
				if ((this.pictureVideoType != value))
				{
					this.SendPropertyChanging("PictureVideoType");
					this.pictureVideoType = value;
					this.SendPropertyChanged("PictureVideoType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PictureVideoFile", Storage="pictureVideoFile", CanBeNull=true, DbType="VarChar(200)")]
		public string PictureVideoFile
		{
			get
			{
				return this.pictureVideoFile;
			}
			set
			{
				if ((this.pictureVideoFile != value))
				{
					this.SendPropertyChanging("PictureVideoFile");
					this.pictureVideoFile = value;
					this.SendPropertyChanged("PictureVideoFile");
				}
			}
		}
		
		/// <summary>
		/// The join uses PictureCode on both sides rather than PictureVideoId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Picture_Map_TicketPicture", Storage="map_TicketPicture", ThisKey="PictureCode", OtherKey="PictureCode")]
		public EntitySet<Map_TicketPicture> Map_TicketPicture
		{
			get
			{
				return this.map_TicketPicture;
			}
			set
			{
				// Assign keeps the same EntitySet object and replaces its contents with the given
				// rows, so the attach and detach callbacks run for each row added or removed.
				this.map_TicketPicture.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the real property name, so subscribers know which value is about to change, at
		/// the cost of new args on each call.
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
		/// Reports the collection as changing before this picture is set as the row's Picture
		/// reference.
		/// </summary>
		private void AttachMap_TicketPicture(Map_TicketPicture entity)
		{
			this.SendPropertyChanging("Map_TicketPicture");
			entity.Picture = this;
		}
		
		private void DetachMap_TicketPicture(Map_TicketPicture entity)
		{
			this.SendPropertyChanging("Map_TicketPicture");
			entity.Picture = null;
		}
	}
}
