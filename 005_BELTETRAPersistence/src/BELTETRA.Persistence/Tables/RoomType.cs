/*
 * Maps the dbo.RoomType table to an entity that reports each change through
 * INotifyPropertyChanging and INotifyPropertyChanged, so a LINQ to SQL DataContext can track it.
 * Its primary key RoomTypeId is also the foreign key of a link to HotelOrderDetail.RoomID, so the
 * key and the HotelOrderDetail reference must stay in step. Setting the reference copies the
 * detail's RoomID into the key. Once the reference is loaded or assigned, the key can no longer be
 * set directly.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RoomType")]
	public partial class RoomType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every Changing event. The empty name tells listeners only that some property
		/// is about to change, and sharing it avoids building new arguments for each change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RoomTypeId;
		
		private EntityRef<HotelOrderDetail> _HotelOrderDetail;
		
		private string _ERoomType;
		
		private string _RoomType1;
		
		private string _TypeCode;
		
		public RoomType()
		{
			// Starts as an empty reference that is neither loaded nor assigned, which is what lets
			// RoomTypeId be set freely until HotelOrderDetail is touched.
			this._HotelOrderDetail = default(EntityRef<HotelOrderDetail>);
		}
		
		/// <summary>
		/// AutoSync.OnInsert copies the identity value the database assigns back into this property
		/// after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomTypeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RoomTypeId
		{
			get
			{
				return this._RoomTypeId;
			}
			set
			{
				if ((this._RoomTypeId != value))
				{
					// Changing the key while a detail is loaded or assigned would split the key
					// from the reference, so this throws instead; set or clear HotelOrderDetail to
					// change the key.
					if (this._HotelOrderDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RoomTypeId = value;
					this.SendPropertyChanged("RoomTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelOrderDetail_RoomType", Storage="_HotelOrderDetail", ThisKey="RoomTypeId", OtherKey="RoomID", IsForeignKey=true)]
		public HotelOrderDetail HotelOrderDetail
		{
			get
			{
				return this._HotelOrderDetail.Entity;
			}
			set
			{
				HotelOrderDetail previousValue = this._HotelOrderDetail.Entity;
				// The second test lets a first assignment run even when the value equals the
				// current one, including null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._HotelOrderDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._HotelOrderDetail.Entity = null;
						// Sets the old detail's RoomType to null before the new detail is linked.
						previousValue.RoomType = null;
					}
					this._HotelOrderDetail.Entity = value;
					if ((value != null))
					{
						value.RoomType = this;
						// Writes the field, not the property, so the RoomTypeId guard and its
						// notifications are skipped; for example, assigning a detail with RoomID 7
						// makes RoomTypeId 7.
						this._RoomTypeId = value.RoomID;
					}
					else
					{
						this._RoomTypeId = default(int);
					}
					this.SendPropertyChanged("HotelOrderDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ERoomType", DbType="NVarChar(200)")]
		public string ERoomType
		{
			get
			{
				return this._ERoomType;
			}
			set
			{
				if ((this._ERoomType != value))
				{
					this.SendPropertyChanging();
					this._ERoomType = value;
					this.SendPropertyChanged("ERoomType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RoomType", Storage="_RoomType1", DbType="NVarChar(200)")]
		public string RoomType1
		{
			get
			{
				return this._RoomType1;
			}
			set
			{
				if ((this._RoomType1 != value))
				{
					this.SendPropertyChanging();
					this._RoomType1 = value;
					this.SendPropertyChanged("RoomType1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeCode", DbType="NVarChar(200)")]
		public string TypeCode
		{
			get
			{
				return this._TypeCode;
			}
			set
			{
				if ((this._TypeCode != value))
				{
					this.SendPropertyChanging();
					this._TypeCode = value;
					this.SendPropertyChanged("TypeCode");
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
