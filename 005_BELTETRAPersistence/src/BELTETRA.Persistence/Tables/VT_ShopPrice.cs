/*
 * Maps dbo.VT_ShopPrice rows for LINQ to SQL. Each row holds a key, a code, an orders code and
 * four optional prices stored as Decimal(18,2). Every setter raises changing and changed events
 * only when the value really differs, which lets a tracking DataContext detect edits. The class
 * has no associations, so OrdersCode is a plain column.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_ShopPrice")]
	public partial class VT_ShopPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name argument object, reused for every changing notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _ShopPriceCode;
		
		/// <summary>
		/// decimal? is the same Nullable&lt;decimal&gt; used elsewhere. Null means no price is
		/// stored.
		/// </summary>
		private decimal? _Price;
		
		private string _OrdersCode;
		
		private decimal? _AdultPrice;
		
		private decimal? _ChildPrice;
		
		private decimal? _OldPrice;
		
		public VT_ShopPrice()
		{
		}
		
		/// <summary>
		/// The database generates this key. It stays 0 until insert, and AutoSync.OnInsert then
		/// copies the new identity back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShopPriceCode", DbType="VarChar(50)")]
		public string ShopPriceCode
		{
			get
			{
				return this._ShopPriceCode;
			}
			set
			{
				if ((this._ShopPriceCode != value))
				{
					this.SendPropertyChanging();
					this._ShopPriceCode = value;
					this.SendPropertyChanged("ShopPriceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(18,2)")]
		public decimal? Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// Lifted comparison: replacing null with 0.00 counts as a change, while 1.5 and
				// 1.50 compare equal and raise nothing.
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		/// <summary>
		/// There is no association behind this code, so unlike a foreign-key column it can be
		/// reassigned at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50)")]
		public string OrdersCode
		{
			get
			{
				return this._OrdersCode;
			}
			set
			{
				if ((this._OrdersCode != value))
				{
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultPrice", DbType="Decimal(18,2)")]
		public decimal? AdultPrice
		{
			get
			{
				return this._AdultPrice;
			}
			set
			{
				if ((this._AdultPrice != value))
				{
					this.SendPropertyChanging();
					this._AdultPrice = value;
					this.SendPropertyChanged("AdultPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildPrice", DbType="Decimal(18,2)")]
		public decimal? ChildPrice
		{
			get
			{
				return this._ChildPrice;
			}
			set
			{
				if ((this._ChildPrice != value))
				{
					this.SendPropertyChanging();
					this._ChildPrice = value;
					this.SendPropertyChanged("ChildPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldPrice", DbType="Decimal(18,2)")]
		public decimal? OldPrice
		{
			get
			{
				return this._OldPrice;
			}
			set
			{
				if ((this._OldPrice != value))
				{
					this.SendPropertyChanging();
					this._OldPrice = value;
					this.SendPropertyChanged("OldPrice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no handler attached, this does nothing.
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
