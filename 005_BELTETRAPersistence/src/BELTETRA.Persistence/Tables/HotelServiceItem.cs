/*
 * Maps rows of dbo.HotelServiceItem, each a priced item attached to a hotel by HotelId, onto an
 * entity LINQ to SQL can query and update. Each property is one column; setters given an equal
 * value do nothing, others notify PropertyChanging, store the value and then notify
 * PropertyChanged with the property name.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelServiceItem")]
	public partial class HotelServiceItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HotelServiceItemId;
		
		private int _HotelId;
		
		private System.Nullable<int> _IsFree;
		
		private System.Nullable<int> _ItemName;
		
		private System.Nullable<decimal> _ItemPrice;
		
		public HotelServiceItem()
		{
		}
		
		/// <summary>
		/// Database identity key, copied back into the object after insert because of
		/// AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelServiceItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelServiceItemId
		{
			get
			{
				return this._HotelServiceItemId;
			}
			set
			{
				if ((this._HotelServiceItemId != value))
				{
					this.SendPropertyChanging();
					this._HotelServiceItemId = value;
					this.SendPropertyChanged("HotelServiceItemId");
				}
			}
		}
		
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
		/// IsFree is a nullable Int, so null, 0 and any other integer can all be stored; the class
		/// does not interpret them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFree", DbType="Int")]
		public System.Nullable<int> IsFree
		{
			get
			{
				return this._IsFree;
			}
			set
			{
				if ((this._IsFree != value))
				{
					this.SendPropertyChanging();
					this._IsFree = value;
					this.SendPropertyChanged("IsFree");
				}
			}
		}
		
		/// <summary>
		/// ItemName is stored in a nullable Int column, not as text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="Int")]
		public System.Nullable<int> ItemName
		{
			get
			{
				return this._ItemName;
			}
			set
			{
				if ((this._ItemName != value))
				{
					this.SendPropertyChanging();
					this._ItemName = value;
					this.SendPropertyChanged("ItemName");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two fractional digits; since the property is nullable, null and 0m
		/// are different values and switching between them fires both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ItemPrice
		{
			get
			{
				return this._ItemPrice;
			}
			set
			{
				if ((this._ItemPrice != value))
				{
					this.SendPropertyChanging();
					this._ItemPrice = value;
					this.SendPropertyChanged("ItemPrice");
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
		
		/// <summary>
		/// The null check means raising does nothing until a handler is attached, for example by a
		/// tracking DataContext.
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
#pragma warning restore 1591
