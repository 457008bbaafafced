/*
 * Maps one row of dbo.HotelOpartorLog for LINQ to SQL: a Guid for who acted, a time, a reason and
 * a remark, recorded against the Hotel named by HotelId. Setters notify change tracking before and
 * after storing a new value and raise neither event when the value is unchanged. The Hotel
 * reference and the HotelId key are kept consistent, and assigning Hotel also moves this entry
 * between hotels' HotelOpartorLog collections.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelOpartorLog")]
	public class HotelOpartorLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _OperatorId;
		
		private string _Reasion;
		
		private System.Nullable<System.Guid> _OperatorBy;
		
		private System.Nullable<System.DateTime> _OpeartorTime;
		
		private string _Remark;
		
		private System.Nullable<int> _HotelId;
		
		private EntityRef<Hotel> _Hotel;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public HotelOpartorLog()
		{
			this._Hotel = default(EntityRef<Hotel>);
		}

		/// <summary>
		/// IsDbGenerated leaves the key for the database to fill on insert, and AutoSync.OnInsert
		/// copies it back afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OperatorId
		{
			get
			{
				return this._OperatorId;
			}
			set
			{
				if ((this._OperatorId != value))
				{
					this.SendPropertyChanging();
					this._OperatorId = value;
					this.SendPropertyChanged("OperatorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reasion", DbType="VarChar(50)")]
		public string Reasion
		{
			get
			{
				return this._Reasion;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events and
				// leaves the entity unmodified.
				if ((this._Reasion != value))
				{
					this.SendPropertyChanging();
					this._Reasion = value;
					this.SendPropertyChanged("Reasion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OperatorBy
		{
			get
			{
				return this._OperatorBy;
			}
			set
			{
				// A null Guid and a set Guid count as different, while two nulls count as equal
				// and raise nothing.
				if ((this._OperatorBy != value))
				{
					this.SendPropertyChanging();
					this._OperatorBy = value;
					this.SendPropertyChanged("OperatorBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpeartorTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> OpeartorTime
		{
			get
			{
				return this._OpeartorTime;
			}
			set
			{
				if ((this._OpeartorTime != value))
				{
					this.SendPropertyChanging();
					this._OpeartorTime = value;
					this.SendPropertyChanged("OpeartorTime");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this Text column out of the optimistic concurrency comparison
		/// when the row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged("Remark");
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
					// Once a Hotel object is loaded or assigned, the key can change only through
					// the Hotel property, so a direct change throws here.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hotel_HotelOpartorLog", Storage="_Hotel", ThisKey="HotelId", OtherKey="HotelId", IsForeignKey=true)]
		public Hotel Hotel
		{
			get
			{
				return this._Hotel.Entity;
			}
			set
			{
				Hotel previousValue = this._Hotel.Entity;
				// Proceeds when the hotel differs, or on the first assignment, even of null,
				// because the reference is not yet loaded or assigned.
				if (((previousValue != value) 
							|| (this._Hotel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hotel.Entity = null;
						// The entry leaves the old hotel's collection only after the reference is
						// cleared, so any call back into this setter finds no change.
						previousValue.HotelOpartorLog.Remove(this);
					}
					this._Hotel.Entity = value;
					if ((value != null))
					{
						value.HotelOpartorLog.Add(this);
						// Copied into the field directly, because the HotelId setter would now
						// throw; moving the entry to a hotel whose HotelId is 12 sets HotelId to
						// 12, and null clears it.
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
