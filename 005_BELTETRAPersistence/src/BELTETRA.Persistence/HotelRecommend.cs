/*
 * Maps one row of dbo.HotelRecommend for LINQ to SQL, recording a hotel class for one Hotel plus
 * who last modified it, when, and why. Each setter compares, raises PropertyChanging, stores, then
 * raises PropertyChanged, the order a tracking DataContext needs so it can record originals before
 * they are overwritten. The Hotel association is one-to-one: assigning Hotel sets that hotel's
 * HotelRecommend to this object, clears the old hotel's, and copies the key into HotelId.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelRecommend")]
	public class HotelRecommend : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _HotelRecommendId;
		
		private System.Nullable<int> _HotelId;
		
		private System.Nullable<int> _HotelClass;
		
		private System.Nullable<System.Guid> _LastModiliedBy;
		
		private System.Nullable<System.DateTime> _LastModiliedTime;
		
		private string _ModifyReason;
		
		private EntityRef<Hotel> _Hotel;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public HotelRecommend()
		{
			// An empty, unloaded reference lets HotelId be set directly until Hotel is first read
			// or assigned.
			this._Hotel = default(EntityRef<Hotel>);
		}

		/// <summary>
		/// The key is filled by the database, and AutoSync.OnInsert copies the generated value back
		/// after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelRecommendId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelRecommendId
		{
			get
			{
				return this._HotelRecommendId;
			}
			set
			{
				if ((this._HotelRecommendId != value))
				{
					this.SendPropertyChanging();
					this._HotelRecommendId = value;
					this.SendPropertyChanged("HotelRecommendId");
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
					// Throws rather than let the key drift from an attached Hotel object; to
					// re-point the row, assign Hotel instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelClass", DbType="Int")]
		public System.Nullable<int> HotelClass
		{
			get
			{
				return this._HotelClass;
			}
			set
			{
				if ((this._HotelClass != value))
				{
					this.SendPropertyChanging();
					this._HotelClass = value;
					this.SendPropertyChanged("HotelClass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModiliedBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> LastModiliedBy
		{
			get
			{
				return this._LastModiliedBy;
			}
			set
			{
				if ((this._LastModiliedBy != value))
				{
					this.SendPropertyChanging();
					this._LastModiliedBy = value;
					this.SendPropertyChanged("LastModiliedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModiliedTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastModiliedTime
		{
			get
			{
				return this._LastModiliedTime;
			}
			set
			{
				if ((this._LastModiliedTime != value))
				{
					this.SendPropertyChanging();
					this._LastModiliedTime = value;
					this.SendPropertyChanged("LastModiliedTime");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the concurrency comparison made on
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifyReason", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string ModifyReason
		{
			get
			{
				return this._ModifyReason;
			}
			set
			{
				if ((this._ModifyReason != value))
				{
					this.SendPropertyChanging();
					this._ModifyReason = value;
					this.SendPropertyChanged("ModifyReason");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelRecommend", Storage="_Hotel", ThisKey="HotelId", OtherKey="HotelId", IsForeignKey=true)]
		public Hotel Hotel
		{
			get
			{
				return this._Hotel.Entity;
			}
			set
			{
				Hotel previousValue = this._Hotel.Entity;
				// The second test lets the first assignment run even when both sides are null,
				// marking the reference as assigned.
				if (((previousValue != value) 
							|| (this._Hotel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hotel.Entity = null;
						// The reference is already null here, so if the old hotel calls back with
						// null, previousValue equals value and nothing repeats.
						previousValue.HotelRecommend = null;
					}
					this._Hotel.Entity = value;
					if ((value != null))
					{
						value.HotelRecommend = this;
						// The field is written directly, since the HotelId setter would throw now
						// that Hotel is assigned; a hotel with HotelId 3 yields HotelId 3, and
						// null gives null.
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
