/*
 * Maps dbo.VT_Seckill_Quota rows for LINQ to SQL, one object per row with fifteen columns. Most
 * columns are non-nullable value types, so a new object already holds their defaults rather than
 * null. Every setter compares the old and new values, and only on a real change raises
 * PropertyChanging, assigns the field and raises PropertyChanged with the property name. A
 * DataContext tracking the object relies on those events to notice edits.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_Seckill_Quota")]
	public partial class VT_Seckill_Quota : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name argument object serves every changing notification instead of
		/// allocating one per call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _Scode;
		
		private string _MarketCode;
		
		private string _QuotCode;
		
		/// <summary>
		/// This field is non-nullable, so a new entity starts at DateTime.MinValue, which is
		/// earlier than a SQL DateTime column accepts. OutDate, StartTime, EndTime and CreateDate
		/// each need a real value before insert.
		/// </summary>
		private System.DateTime _OutDate;
		
		private string _InformationCode;
		
		/// <summary>
		/// Not nullable, so it starts at 0. The Decimal(18,2) column keeps two places after the
		/// point.
		/// </summary>
		private decimal _KillPrice;
		
		/// <summary>
		/// An Int NOT NULL column backed by int, so a new entity stores 0 unless a value is set.
		/// </summary>
		private int _PersonNum;
		
		/// <summary>
		/// Unlike PersonNum, this one is nullable, so null and 0 are distinct stored values.
		/// </summary>
		private System.Nullable<int> _VBuyPersonNum;
		
		/// <summary>
		/// Held as an int, not a bool. The class places no limit on which integers are stored.
		/// </summary>
		private int _IsOpen;
		
		private System.DateTime _StartTime;
		
		private System.DateTime _EndTime;
		
		private System.DateTime _CreateDate;
		
		private System.Guid _CreateBy;
		
		private string _Remark;
		
		public VT_Seckill_Quota()
		{
		}
		
		/// <summary>
		/// The database generates this key. It reads 0 until insert, and AutoSync.OnInsert then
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Scode", DbType="VarChar(50)")]
		public string Scode
		{
			get
			{
				return this._Scode;
			}
			set
			{
				if ((this._Scode != value))
				{
					this.SendPropertyChanging();
					this._Scode = value;
					this.SendPropertyChanged("Scode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketCode", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotCode", DbType="VarChar(50)")]
		public string QuotCode
		{
			get
			{
				return this._QuotCode;
			}
			set
			{
				if ((this._QuotCode != value))
				{
					this.SendPropertyChanging();
					this._QuotCode = value;
					this.SendPropertyChanged("QuotCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutDate", DbType="DateTime NOT NULL")]
		public System.DateTime OutDate
		{
			get
			{
				return this._OutDate;
			}
			set
			{
				if ((this._OutDate != value))
				{
					this.SendPropertyChanging();
					this._OutDate = value;
					this.SendPropertyChanged("OutDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationCode", DbType="VarChar(50)")]
		public string InformationCode
		{
			get
			{
				return this._InformationCode;
			}
			set
			{
				if ((this._InformationCode != value))
				{
					this.SendPropertyChanging();
					this._InformationCode = value;
					this.SendPropertyChanged("InformationCode");
				}
			}
		}
		
		/// <summary>
		/// Decimal comparison ignores trailing zeros, so replacing 10.5 with 10.50 raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KillPrice", DbType="Decimal(18,2) NOT NULL")]
		public decimal KillPrice
		{
			get
			{
				return this._KillPrice;
			}
			set
			{
				if ((this._KillPrice != value))
				{
					this.SendPropertyChanging();
					this._KillPrice = value;
					this.SendPropertyChanged("KillPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonNum", DbType="Int NOT NULL")]
		public int PersonNum
		{
			get
			{
				return this._PersonNum;
			}
			set
			{
				if ((this._PersonNum != value))
				{
					this.SendPropertyChanging();
					this._PersonNum = value;
					this.SendPropertyChanged("PersonNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VBuyPersonNum", DbType="Int")]
		public System.Nullable<int> VBuyPersonNum
		{
			get
			{
				return this._VBuyPersonNum;
			}
			set
			{
				if ((this._VBuyPersonNum != value))
				{
					this.SendPropertyChanging();
					this._VBuyPersonNum = value;
					this.SendPropertyChanged("VBuyPersonNum");
				}
			}
		}
		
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
		
		/// <summary>
		/// StartTime and EndTime are set independently; nothing in this class orders one against
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime NOT NULL")]
		public System.DateTime StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime NOT NULL")]
		public System.DateTime EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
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
		
		/// <summary>
		/// NVarChar stores Unicode text, unlike the VarChar code columns, up to 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="NVarChar(500)")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is assigned, so listeners still see the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new argument object per change so each event carries its property name.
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
