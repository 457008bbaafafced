/*
 * Maps rows of dbo.HotelFacility, each naming one facility with an optional type and the hotel it
 * belongs to, onto a LINQ to SQL entity. Setters skip equal values and otherwise raise
 * PropertyChanging, store, then raise PropertyChanged, the sequence a DataContext relies on to
 * detect edits.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelFacility")]
	public partial class HotelFacility : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HotelFacilityId;
		
		private string _FacilityName;
		
		private System.Nullable<int> _FacilityType;
		
		private int _HotelId;
		
		public HotelFacility()
		{
		}
		
		/// <summary>
		/// HotelFacilityId is an identity primary key filled in by the database; new rows are
		/// inserted without it and receive it afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelFacilityId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelFacilityId
		{
			get
			{
				return this._HotelFacilityId;
			}
			set
			{
				if ((this._HotelFacilityId != value))
				{
					this.SendPropertyChanging();
					this._HotelFacilityId = value;
					this.SendPropertyChanged("HotelFacilityId");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(200) allows up to 200 Unicode characters; null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FacilityName", DbType="NVarChar(200)")]
		public string FacilityName
		{
			get
			{
				return this._FacilityName;
			}
			set
			{
				if ((this._FacilityName != value))
				{
					this.SendPropertyChanging();
					this._FacilityName = value;
					this.SendPropertyChanged("FacilityName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FacilityType", DbType="Int")]
		public System.Nullable<int> FacilityType
		{
			get
			{
				return this._FacilityType;
			}
			set
			{
				if ((this._FacilityType != value))
				{
					this.SendPropertyChanging();
					this._FacilityType = value;
					this.SendPropertyChanged("FacilityType");
				}
			}
		}
		
		/// <summary>
		/// HotelId is NOT NULL with no association declared in this class, so the link to a hotel
		/// is only this integer; an unset value is saved as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelId", DbType="Int NOT NULL")]
		public int HotelId
		{
			get
			{
				return this._HotelId;
			}
			set
			{
				if ((this._HotelId != value))
				{
					this.SendPropertyChanging();
					this._HotelId = value;
					this.SendPropertyChanged("HotelId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Reuses the class's static empty-name args, so handlers see no property name for the
		/// coming change.
		/// </summary>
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
