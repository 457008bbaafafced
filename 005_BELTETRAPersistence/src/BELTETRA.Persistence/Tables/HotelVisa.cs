/*
 * Maps rows of dbo.HotelVisa, pairing a hotel id with a nullable integer VisaName, onto a LINQ to
 * SQL entity whose setters raise changing and changed notifications around each real change of
 * value.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelVisa")]
	public partial class HotelVisa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HotelVisaId;
		
		private int _HotelId;
		
		private System.Nullable<int> _VisaName;
		
		public HotelVisa()
		{
		}
		
		/// <summary>
		/// Database identity key, left out of the INSERT and read back afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelVisaId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelVisaId
		{
			get
			{
				return this._HotelVisaId;
			}
			set
			{
				if ((this._HotelVisaId != value))
				{
					this.SendPropertyChanging();
					this._HotelVisaId = value;
					this.SendPropertyChanged("HotelVisaId");
				}
			}
		}
		
		/// <summary>
		/// HotelId has no declared association, only the NOT NULL integer; left unset, it is saved
		/// as 0.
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
		
		/// <summary>
		/// VisaName holds an integer in a nullable Int column; the class does not map it to any
		/// text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisaName", DbType="Int")]
		public System.Nullable<int> VisaName
		{
			get
			{
				return this._VisaName;
			}
			set
			{
				if ((this._VisaName != value))
				{
					this.SendPropertyChanging();
					this._VisaName = value;
					this.SendPropertyChanged("VisaName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passing the shared empty-name args means a listener cannot tell which of the three
		/// properties is about to change.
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
