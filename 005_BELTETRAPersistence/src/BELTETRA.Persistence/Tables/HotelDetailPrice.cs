/*
 * Maps each row of the dbo.HotelDetailPrice table to an object that LINQ to SQL can load, track
 * and save, holding a room's prices, a date range and special-offer data. Every property setter
 * follows one path: compare with the stored field, raise PropertyChanging, write the field, then
 * raise PropertyChanged with the property's name. The changing event lets a tracking DataContext
 * record the row's original values before the first edit, so that SubmitChanges can find which
 * columns differ. The class keeps no state beyond its fields and its two event handlers.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelDetailPrice")]
	public partial class HotelDetailPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static args object with an empty property name is shared by all instances and passed
		/// on every PropertyChanging, so no object is allocated per edit; a listener cannot learn
		/// from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; it stays 0 on a new object until an insert returns
		/// the database value.
		/// </summary>
		private int _PriceId;
		
		private System.Nullable<System.Guid> _CreateBy;
		
		private System.Nullable<System.DateTime> _CreateTime;
		
		private System.Nullable<decimal> _DisplayPrice;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<decimal> _Increase;
		
		private System.Nullable<int> _IncreaseType;
		
		private System.Nullable<int> _IsSpecials;
		
		private System.Nullable<decimal> _MenDianPrice;
		
		private System.Nullable<System.Guid> _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedTime;
		
		private int _RoomId;
		
		private System.Nullable<decimal> _SalePrice;
		
		private System.Nullable<decimal> _SettlePrice;
		
		private System.Nullable<decimal> _ShangLvPrice;
		
		private System.Nullable<decimal> _Specials;
		
		private string _SpecialsContent;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<decimal> _TongHangPrice;
		
		public HotelDetailPrice()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns this identity, LINQ to
		/// SQL leaves it out of the INSERT, and the generated value is read back into PriceId
		/// afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				// The inequality test makes assigning the current value a no-op: no events fire
				// and the row is not marked as changed.
				if ((this._PriceId != value))
				{
					// PropertyChanging is raised before the field is written so the change tracker
					// can copy the still-unchanged values; if it were raised after the write, the
					// copied original would already hold the new value and the edit would go
					// unseen.
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreateBy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._CreateTime;
			}
			set
			{
				if ((this._CreateTime != value))
				{
					this.SendPropertyChanging();
					this._CreateTime = value;
					this.SendPropertyChanged("CreateTime");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) holds at most 16 digits before the point and 2 after; null in the property
		/// maps to SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DisplayPrice
		{
			get
			{
				return this._DisplayPrice;
			}
			set
			{
				// Decimal comparison ignores trailing zeros, so with 10.5m stored, assigning
				// 10.50m counts as equal and raises nothing; null against null is also equal,
				// while null against 0m is not.
				if ((this._DisplayPrice != value))
				{
					this.SendPropertyChanging();
					this._DisplayPrice = value;
					this.SendPropertyChanged("DisplayPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Increase", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Increase
		{
			get
			{
				return this._Increase;
			}
			set
			{
				if ((this._Increase != value))
				{
					this.SendPropertyChanging();
					this._Increase = value;
					this.SendPropertyChanged("Increase");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column; the class attaches no meaning or range to its values, so they are
		/// stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncreaseType", DbType="Int")]
		public System.Nullable<int> IncreaseType
		{
			get
			{
				return this._IncreaseType;
			}
			set
			{
				if ((this._IncreaseType != value))
				{
					this.SendPropertyChanging();
					this._IncreaseType = value;
					this.SendPropertyChanged("IncreaseType");
				}
			}
		}
		
		/// <summary>
		/// IsSpecials is an Int column, so any integer, not only 0 or 1, can be stored and read
		/// back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSpecials", DbType="Int")]
		public System.Nullable<int> IsSpecials
		{
			get
			{
				return this._IsSpecials;
			}
			set
			{
				if ((this._IsSpecials != value))
				{
					this.SendPropertyChanging();
					this._IsSpecials = value;
					this.SendPropertyChanged("IsSpecials");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenDianPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MenDianPrice
		{
			get
			{
				return this._MenDianPrice;
			}
			set
			{
				if ((this._MenDianPrice != value))
				{
					this.SendPropertyChanging();
					this._MenDianPrice = value;
					this.SendPropertyChanged("MenDianPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedTime
		{
			get
			{
				return this._ModifiedTime;
			}
			set
			{
				if ((this._ModifiedTime != value))
				{
					this.SendPropertyChanging();
					this._ModifiedTime = value;
					this.SendPropertyChanged("ModifiedTime");
				}
			}
		}
		
		/// <summary>
		/// RoomId is non-nullable in both C# and the column, so a new object that never sets it is
		/// saved with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomId", DbType="Int NOT NULL")]
		public int RoomId
		{
			get
			{
				return this._RoomId;
			}
			set
			{
				if ((this._RoomId != value))
				{
					this.SendPropertyChanging();
					this._RoomId = value;
					this.SendPropertyChanged("RoomId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				if ((this._SalePrice != value))
				{
					this.SendPropertyChanging();
					this._SalePrice = value;
					this.SendPropertyChanged("SalePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettlePrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SettlePrice
		{
			get
			{
				return this._SettlePrice;
			}
			set
			{
				if ((this._SettlePrice != value))
				{
					this.SendPropertyChanging();
					this._SettlePrice = value;
					this.SendPropertyChanged("SettlePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShangLvPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ShangLvPrice
		{
			get
			{
				return this._ShangLvPrice;
			}
			set
			{
				if ((this._ShangLvPrice != value))
				{
					this.SendPropertyChanging();
					this._ShangLvPrice = value;
					this.SendPropertyChanged("ShangLvPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Specials", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Specials
		{
			get
			{
				return this._Specials;
			}
			set
			{
				if ((this._Specials != value))
				{
					this.SendPropertyChanging();
					this._Specials = value;
					this.SendPropertyChanged("Specials");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(500) stores Unicode text up to 500 characters; a null string is written as SQL
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialsContent", DbType="NVarChar(500)")]
		public string SpecialsContent
		{
			get
			{
				return this._SpecialsContent;
			}
			set
			{
				// String != compares contents ordinally, so a value differing only in letter case
				// counts as a change and fires both events.
				if ((this._SpecialsContent != value))
				{
					this.SendPropertyChanging();
					this._SpecialsContent = value;
					this.SendPropertyChanged("SpecialsContent");
				}
			}
		}
		
		/// <summary>
		/// StartDate and EndDate are set independently; the setters enforce no order between them
		/// and accept null for either.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongHangPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TongHangPrice
		{
			get
			{
				return this._TongHangPrice;
			}
			set
			{
				if ((this._TongHangPrice != value))
				{
					this.SendPropertyChanging();
					this._TongHangPrice = value;
					this.SendPropertyChanged("TongHangPrice");
				}
			}
		}
		
		/// <summary>
		/// A DataContext tracking this object subscribes here; any other attached listener is also
		/// called on every real edit.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before its field changes; the null check skips raising when no
		/// handler is attached, as on a freshly constructed object.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new PropertyChangedEventArgs carrying the exact property name on each call,
		/// unlike the shared empty args used for the changing event.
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
