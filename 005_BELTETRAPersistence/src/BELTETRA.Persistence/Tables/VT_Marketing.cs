/*
 * Maps a row of dbo.VT_Marketing to a change-tracked LINQ to SQL object with no associations. Each
 * property is a plain column whose setter skips equal values and otherwise raises
 * PropertyChanging, stores the value and raises PropertyChanged with its name. MarketType,
 * OrderDetailType, IsOpen, IsLook, CreateBy and CreateDate are NOT NULL and typed as non-nullable
 * values. A freshly constructed object therefore already holds each type's default for them, and
 * those defaults are inserted unless the columns are assigned first.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Marketing")]
	public partial class VT_Marketing : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging raise, so listeners learn the object is changing but
		/// not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _MarketId;
		
		private string _MarketCode;
		
		private string _OutCity;
		
		private string _MarketName;
		
		private string _MarketExplain;
		
		private int _MarketType;
		
		private int _OrderDetailType;
		
		private string _MarkeLead;
		
		private int _IsOpen;
		
		private int _IsLook;
		
		private System.Guid _CreateBy;
		
		private System.DateTime _CreateDate;
		
		/// <summary>
		/// Nothing to initialise, since the class has no EntityRef or EntitySet fields.
		/// </summary>
		public VT_Marketing()
		{
		}
		
		/// <summary>
		/// A BigInt identity, hence a long key. The database assigns it and AutoSync.OnInsert
		/// copies it back after the insert, leaving 0 on a new object until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long MarketId
		{
			get
			{
				return this._MarketId;
			}
			set
			{
				if ((this._MarketId != value))
				{
					this.SendPropertyChanging();
					this._MarketId = value;
					this.SendPropertyChanged("MarketId");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL in the database and CanBeNull=false in the mapping, so this must hold a string
		/// before the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MarketCode
		{
			get
			{
				return this._MarketCode;
			}
			set
			{
				if ((this._MarketCode != value))
				{
					this.SendPropertyChanging();
					this._MarketCode = value;
					this.SendPropertyChanged("MarketCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutCity", DbType="VarChar(50)")]
		public string OutCity
		{
			get
			{
				return this._OutCity;
			}
			set
			{
				if ((this._OutCity != value))
				{
					this.SendPropertyChanging();
					this._OutCity = value;
					this.SendPropertyChanged("OutCity");
				}
			}
		}
		
		/// <summary>
		/// MarketName and MarketExplain are NVarChar and keep Unicode text, while OutCity,
		/// MarketCode and MarkeLead are VarChar and non-Unicode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketName", DbType="NVarChar(100)")]
		public string MarketName
		{
			get
			{
				return this._MarketName;
			}
			set
			{
				if ((this._MarketName != value))
				{
					this.SendPropertyChanging();
					this._MarketName = value;
					this.SendPropertyChanged("MarketName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketExplain", DbType="NVarChar(500)")]
		public string MarketExplain
		{
			get
			{
				return this._MarketExplain;
			}
			set
			{
				if ((this._MarketExplain != value))
				{
					this.SendPropertyChanging();
					this._MarketExplain = value;
					this.SendPropertyChanged("MarketExplain");
				}
			}
		}
		
		/// <summary>
		/// MarketType and OrderDetailType are plain ints; their setters accept any int and check no
		/// range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketType", DbType="Int NOT NULL")]
		public int MarketType
		{
			get
			{
				return this._MarketType;
			}
			set
			{
				if ((this._MarketType != value))
				{
					this.SendPropertyChanging();
					this._MarketType = value;
					this.SendPropertyChanged("MarketType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDetailType", DbType="Int NOT NULL")]
		public int OrderDetailType
		{
			get
			{
				return this._OrderDetailType;
			}
			set
			{
				if ((this._OrderDetailType != value))
				{
					this.SendPropertyChanging();
					this._OrderDetailType = value;
					this.SendPropertyChanged("OrderDetailType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkeLead", DbType="VarChar(50)")]
		public string MarkeLead
		{
			get
			{
				return this._MarkeLead;
			}
			set
			{
				if ((this._MarkeLead != value))
				{
					this.SendPropertyChanging();
					this._MarkeLead = value;
					this.SendPropertyChanged("MarkeLead");
				}
			}
		}
		
		/// <summary>
		/// IsOpen and IsLook are stored as Int NOT NULL rather than bit, so they can hold any
		/// integer, and a new object starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOpen", DbType="Int NOT NULL")]
		public int IsOpen
		{
			get
			{
				return this._IsOpen;
			}
			set
			{
				if ((this._IsOpen != value))
				{
					this.SendPropertyChanging();
					this._IsOpen = value;
					this.SendPropertyChanged("IsOpen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLook", DbType="Int NOT NULL")]
		public int IsLook
		{
			get
			{
				return this._IsLook;
			}
			set
			{
				if ((this._IsLook != value))
				{
					this.SendPropertyChanging();
					this._IsLook = value;
					this.SendPropertyChanged("IsLook");
				}
			}
		}
		
		/// <summary>
		/// The only Guid column in this class, and it cannot be null; the != in the setter compares
		/// Guid values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
				if ((this._CreateBy != value))
				{
					this.SendPropertyChanging();
					this._CreateBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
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
