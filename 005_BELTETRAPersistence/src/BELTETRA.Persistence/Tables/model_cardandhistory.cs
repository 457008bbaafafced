/*
 * Describes one row of dbo.Mem_TravelCardInfo as a LINQ to SQL entity: a single card with its
 * codes, serial number, type and logo. It also holds pricing (par value, discount rate, sales
 * price, financial cost), an expiry date and area. Its sale and use state is kept as Int columns
 * IsSell, IsUsed and IsValid, with optional seller, sell date, payer and used date. CardBuildCode
 * and CardNum are plain columns, not mapped associations. Links to the operate and expend history
 * tables exist only in whatever queries compare those values. The DataContext loads rows through
 * the Storage fields without raising events. Afterwards each setter raises PropertyChanging before
 * and PropertyChanged after a real change, which drives the context's change tracking and
 * SubmitChanges.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	/// <summary>
	/// Every property below repeats one pattern: return early on an equal value, notify before the
	/// write, write, notify by name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_TravelCardInfo")]
	public class Mem_TravelCardInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance is reused for every PropertyChanging raised by any card. Its
		/// empty name does not identify the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _Id;
		private string _TravelCardCode;
		private int _SerialNum;
		private string _CardNum;
		private int _CardType;
		private string _CompanyLogo;
		private decimal _ParValue;
		private decimal _DiscountRate;
		private decimal _SalesPrice;
		private System.DateTime _ExpireDate;
		private string _ExpendArea;
		private decimal _FinancialCost;
		private int _IsSell;
		private System.Nullable<System.Guid> _FinanceSeller;
		private System.Nullable<System.DateTime> _SellDate;
		private string _PayerName;
		private int _IsUsed;
		private int _IsValid;
		private System.Nullable<System.DateTime> _UsedDate;
		private string _CardBuildCode;

		public Mem_TravelCardInfo()
		{
		}

		/// <summary>
		/// The database assigns this IDENTITY key. AutoSync.OnInsert writes the new value into _Id
		/// once the insert runs, replacing whatever the object held.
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
		
		/// <summary>
		/// Mapped with CanBeNull=false to a NOT NULL column, as are CardNum, CompanyLogo,
		/// ExpendArea and CardBuildCode. None of the setters reject null, so a missing value is
		/// only caught when the row is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelCardCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TravelCardCode
		{
			get
			{
				return this._TravelCardCode;
			}
			set
			{
				if ((this._TravelCardCode != value))
				{
					this.SendPropertyChanging();
					this._TravelCardCode = value;
					this.SendPropertyChanged("TravelCardCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNum", DbType="Int NOT NULL")]
		public int SerialNum
		{
			get
			{
				return this._SerialNum;
			}
			set
			{
				if ((this._SerialNum != value))
				{
					this.SendPropertyChanging();
					this._SerialNum = value;
					this.SendPropertyChanged("SerialNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNum", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CardNum
		{
			get
			{
				return this._CardNum;
			}
			set
			{
				if ((this._CardNum != value))
				{
					this.SendPropertyChanging();
					this._CardNum = value;
					this.SendPropertyChanged("CardNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardType", DbType="Int NOT NULL")]
		public int CardType
		{
			get
			{
				return this._CardType;
			}
			set
			{
				if ((this._CardType != value))
				{
					this.SendPropertyChanging();
					this._CardType = value;
					this.SendPropertyChanged("CardType");
				}
			}
		}
		
		/// <summary>
		/// CompanyLogo is limited to 500 non-Unicode characters by its DbType. The setter does not
		/// enforce that length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyLogo", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string CompanyLogo
		{
			get
			{
				return this._CompanyLogo;
			}
			set
			{
				if ((this._CompanyLogo != value))
				{
					this.SendPropertyChanging();
					this._CompanyLogo = value;
					this.SendPropertyChanged("CompanyLogo");
				}
			}
		}
		
		/// <summary>
		/// ParValue and SalesPrice are Money columns, which keep four decimal places. Neither
		/// setter relates one to the other or to DiscountRate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParValue", DbType="Money NOT NULL")]
		public decimal ParValue
		{
			get
			{
				return this._ParValue;
			}
			set
			{
				if ((this._ParValue != value))
				{
					this.SendPropertyChanging();
					this._ParValue = value;
					this.SendPropertyChanged("ParValue");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,2) rounds to two places and caps the value below 100,000,000. For example,
		/// 0.875m is stored as 0.88. Setting 0.9m over a stored 0.90m raises no event, because
		/// decimal equality ignores scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountRate", DbType="Decimal(10,2) NOT NULL")]
		public decimal DiscountRate
		{
			get
			{
				return this._DiscountRate;
			}
			set
			{
				if ((this._DiscountRate != value))
				{
					this.SendPropertyChanging();
					this._DiscountRate = value;
					this.SendPropertyChanged("DiscountRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesPrice", DbType="Money NOT NULL")]
		public decimal SalesPrice
		{
			get
			{
				return this._SalesPrice;
			}
			set
			{
				if ((this._SalesPrice != value))
				{
					this.SendPropertyChanging();
					this._SalesPrice = value;
					this.SendPropertyChanged("SalesPrice");
				}
			}
		}
		
		/// <summary>
		/// ExpireDate is non-nullable. An instance never given a date holds DateTime.MinValue,
		/// which is outside the SQL datetime range, so inserting it fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpireDate", DbType="DateTime NOT NULL")]
		public System.DateTime ExpireDate
		{
			get
			{
				return this._ExpireDate;
			}
			set
			{
				if ((this._ExpireDate != value))
				{
					this.SendPropertyChanging();
					this._ExpireDate = value;
					this.SendPropertyChanged("ExpireDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpendArea", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ExpendArea
		{
			get
			{
				return this._ExpendArea;
			}
			set
			{
				if ((this._ExpendArea != value))
				{
					this.SendPropertyChanging();
					this._ExpendArea = value;
					this.SendPropertyChanged("ExpendArea");
				}
			}
		}
		
		/// <summary>
		/// FinancialCost has the same Decimal(10,2) limits as DiscountRate, so fractions of a cent
		/// are rounded when stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinancialCost", DbType="Decimal(10,2) NOT NULL")]
		public decimal FinancialCost
		{
			get
			{
				return this._FinancialCost;
			}
			set
			{
				if ((this._FinancialCost != value))
				{
					this.SendPropertyChanging();
					this._FinancialCost = value;
					this.SendPropertyChanged("FinancialCost");
				}
			}
		}
		
		/// <summary>
		/// IsSell, IsUsed and IsValid are Int columns rather than bit, so the setters accept any
		/// integer. The entity itself gives these values no meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSell", DbType="Int NOT NULL")]
		public int IsSell
		{
			get
			{
				return this._IsSell;
			}
			set
			{
				if ((this._IsSell != value))
				{
					this.SendPropertyChanging();
					this._IsSell = value;
					this.SendPropertyChanged("IsSell");
				}
			}
		}
		
		/// <summary>
		/// The nullable FinanceSeller, SellDate, PayerName and UsedDate fields stay null until set.
		/// The setters do not tie them to IsSell or IsUsed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSeller", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> FinanceSeller
		{
			get
			{
				return this._FinanceSeller;
			}
			set
			{
				if ((this._FinanceSeller != value))
				{
					this.SendPropertyChanging();
					this._FinanceSeller = value;
					this.SendPropertyChanged("FinanceSeller");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SellDate
		{
			get
			{
				return this._SellDate;
			}
			set
			{
				// The lifted comparison treats null and null as equal and null versus a date as
				// different. Clearing SellDate from a value raises both events, while clearing an
				// already-null one raises none.
				if ((this._SellDate != value))
				{
					this.SendPropertyChanging();
					this._SellDate = value;
					this.SendPropertyChanged("SellDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayerName", DbType="VarChar(50)")]
		public string PayerName
		{
			get
			{
				return this._PayerName;
			}
			set
			{
				if ((this._PayerName != value))
				{
					this.SendPropertyChanging();
					this._PayerName = value;
					this.SendPropertyChanged("PayerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUsed", DbType="Int NOT NULL")]
		public int IsUsed
		{
			get
			{
				return this._IsUsed;
			}
			set
			{
				if ((this._IsUsed != value))
				{
					this.SendPropertyChanging();
					this._IsUsed = value;
					this.SendPropertyChanged("IsUsed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="Int NOT NULL")]
		public int IsValid
		{
			get
			{
				return this._IsValid;
			}
			set
			{
				if ((this._IsValid != value))
				{
					this.SendPropertyChanging();
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UsedDate
		{
			get
			{
				return this._UsedDate;
			}
			set
			{
				if ((this._UsedDate != value))
				{
					this.SendPropertyChanging();
					this._UsedDate = value;
					this.SendPropertyChanged("UsedDate");
				}
			}
		}
		
		/// <summary>
		/// Shares the CardBuildCode column name with Mem_TravelCardOperateHistory, but no
		/// association is mapped, so matching cards to operation rows is up to the query.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardBuildCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CardBuildCode
		{
			get
			{
				return this._CardBuildCode;
			}
			set
			{
				if ((this._CardBuildCode != value))
				{
					this.SendPropertyChanging();
					this._CardBuildCode = value;
					this.SendPropertyChanged("CardBuildCode");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by each setter just before the write. A listener therefore still sees the old
		/// value when this fires.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the write with the changed property's name. It builds new event args each
		/// time and does nothing without subscribers.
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
