/*
 * Maps one row of the dbo.HotelHonour table for LINQ to SQL, holding a score and a level for one
 * Hotel linked through HotelId. Each setter raises PropertyChanging before storing and
 * PropertyChanged after, so a tracking DataContext can record the original values and mark the
 * object changed. Assigning Hotel keeps the link consistent on both ends: it sets that hotel's
 * HotelHonour to this object, clears the old hotel's, and copies the key into HotelId.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelHonour")]
	public class HotelHonour : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _HotelHonourId;
		
		private System.Nullable<int> _HotelId;
		
		private System.Nullable<long> _HotelScores;
		
		private System.Nullable<int> _HotelHonourLevel;
		
		private EntityRef<Hotel> _Hotel;

		/// <summary>
		/// One shared instance serves every changing notification and carries an empty property
		/// name, so listeners learn only that some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public HotelHonour()
		{
			// Starts as an empty reference that is neither loaded nor assigned, so HotelId can be
			// set freely until Hotel is first touched.
			this._Hotel = default(EntityRef<Hotel>);
		}
	
		/// <summary>
		/// AutoSync.OnInsert reads the identity value the database assigns back into this property
		/// after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelHonourId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelHonourId
		{
			get
			{
				return this._HotelHonourId;
			}
			set
			{
				if ((this._HotelHonourId != value))
				{
					this.SendPropertyChanging();
					this._HotelHonourId = value;
					this.SendPropertyChanged("HotelHonourId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", DbType="Int")]
		public System.Nullable<int> HotelId
		{
			get
			{
				return this._HotelId;
			}
			set
			{
				if ((this._HotelId != value))
				{
					// Changing the key while a Hotel object is attached would leave the key and
					// the object disagreeing, so this throws instead; set the Hotel property to
					// move the row.
					if (this._Hotel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("HotelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelScores", DbType="BigInt")]
		public System.Nullable<long> HotelScores
		{
			get
			{
				return this._HotelScores;
			}
			set
			{
				if ((this._HotelScores != value))
				{
					this.SendPropertyChanging();
					this._HotelScores = value;
					this.SendPropertyChanged("HotelScores");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelHonourLevel", DbType="Int")]
		public System.Nullable<int> HotelHonourLevel
		{
			get
			{
				return this._HotelHonourLevel;
			}
			set
			{
				if ((this._HotelHonourLevel != value))
				{
					this.SendPropertyChanging();
					this._HotelHonourLevel = value;
					this.SendPropertyChanged("HotelHonourLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelHonour", Storage="_Hotel", ThisKey="HotelId", OtherKey="HotelId", IsForeignKey=true)]
		public Hotel Hotel
		{
			get
			{
				return this._Hotel.Entity;
			}
			set
			{
				Hotel previousValue = this._Hotel.Entity;
				if (((previousValue != value) 
							|| (this._Hotel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hotel.Entity = null;
						// The reference is cleared first, so if the old hotel's setter calls back
						// here with null, previousValue already equals value and the cycle stops.
						previousValue.HotelHonour = null;
					}
					this._Hotel.Entity = value;
					if ((value != null))
					{
						value.HotelHonour = this;
						// Writes the field, not the HotelId property, whose setter would throw now
						// that the reference is assigned; for example, a hotel with HotelId 7
						// leaves HotelId as 7, and null resets it to null.
						this._HotelId = value.HotelId;
					}
					else
					{
						this._HotelId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Hotel");
				}
			}
		}
		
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
	}
}
