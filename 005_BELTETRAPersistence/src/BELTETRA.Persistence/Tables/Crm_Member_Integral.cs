/*
 * Maps each row of dbo.Crm_Member_Integral to one object for LINQ to SQL, with a private field and
 * a mapped property per column. Setters follow one order: skip an equal value, call the
 * ...Changing hook, raise PropertyChanging, store, raise PropertyChanged, then call the ...Changed
 * hook. The three integer counters and the four nullable recent-activity fields are independent
 * properties; no setter recomputes or checks any other. Id comes from the database on insert.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_Member_Integral")]
	public partial class Crm_Member_Integral : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across instances; every PropertyChanging carries this empty name, so listeners
		/// cannot tell which column is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _MemIntegralCode;
		
		/// <summary>
		/// Same type and length as the MemCode column of Crm_Member, so rows of the two tables can
		/// be matched by equal values in a query join.
		/// </summary>
		private string _MemCode;
		
		/// <summary>
		/// TotalIntegral, TotalExpenseIntegral and ResidueIntegral are each stored exactly as
		/// assigned. For example, raising TotalIntegral from 100 to 150 leaves ResidueIntegral
		/// unchanged until it is set itself.
		/// </summary>
		private int _TotalIntegral;
		
		private int _TotalExpenseIntegral;
		
		private int _ResidueIntegral;
		
		/// <summary>
		/// Each recent date and its amount are separate nullable fields. Both start null, and one
		/// can be null while the other holds a value.
		/// </summary>
		private System.Nullable<System.DateTime> _RecentConsumptionDate;
		
		private System.Nullable<int> _RecentConsumptionIntegral;
		
		private System.Nullable<System.DateTime> _RecentlyEarnedDate;
		
		private System.Nullable<int> _RecentlyEarnedIntegral;
		
		private int _IsValid;
		
		/// <summary>
		/// Starts at DateTime.MinValue, which lies before the 1753 start of SQL Server's datetime
		/// range. Because the column is NOT NULL, this must be set before insert.
		/// </summary>
		private System.DateTime _ValidStartDate;
		
		/// <summary>
		/// Nullable, so NULL can be stored here, unlike ValidStartDate.
		/// </summary>
		private System.Nullable<System.DateTime> _ValidEndDate;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Unimplemented hooks vanish from the setters together with their arguments. An implemented
    /// ...Changing hook runs before any notification or store and can veto the change by throwing.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnMemIntegralCodeChanging(string value);
    partial void OnMemIntegralCodeChanged();
    partial void OnMemCodeChanging(string value);
    partial void OnMemCodeChanged();
    partial void OnTotalIntegralChanging(int value);
    partial void OnTotalIntegralChanged();
    partial void OnTotalExpenseIntegralChanging(int value);
    partial void OnTotalExpenseIntegralChanged();
    partial void OnResidueIntegralChanging(int value);
    partial void OnResidueIntegralChanged();
    partial void OnRecentConsumptionDateChanging(System.Nullable<System.DateTime> value);
    partial void OnRecentConsumptionDateChanged();
    partial void OnRecentConsumptionIntegralChanging(System.Nullable<int> value);
    partial void OnRecentConsumptionIntegralChanged();
    partial void OnRecentlyEarnedDateChanging(System.Nullable<System.DateTime> value);
    partial void OnRecentlyEarnedDateChanged();
    partial void OnRecentlyEarnedIntegralChanging(System.Nullable<int> value);
    partial void OnRecentlyEarnedIntegralChanged();
    partial void OnIsValidChanging(int value);
    partial void OnIsValidChanged();
    partial void OnValidStartDateChanging(System.DateTime value);
    partial void OnValidStartDateChanged();
    partial void OnValidEndDateChanging(System.Nullable<System.DateTime> value);
    partial void OnValidEndDateChanged();
    #endregion

		public Crm_Member_Integral()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this IDENTITY value, so inserts omit it, and AutoSync.OnInsert
		/// copies it into _Id once the insert succeeds; before that it is 0. Storage access means
		/// loads and syncs write _Id without calling this setter.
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
					this.OnIdChanging(value);
					// Comes before the store so a tracking DataContext can snapshot the untouched
					// values. After the store, the snapshot would already contain the new value,
					// and the edit would not reach the database.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// With no UpdateCheck on any column, LINQ to SQL includes every original value in the
		/// WHERE clause of updates and deletes. A concurrent change to any column of the row makes
		/// submit report a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemIntegralCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MemIntegralCode
		{
			get
			{
				return this._MemIntegralCode;
			}
			set
			{
				if ((this._MemIntegralCode != value))
				{
					this.OnMemIntegralCodeChanging(value);
					this.SendPropertyChanging();
					this._MemIntegralCode = value;
					this.SendPropertyChanged("MemIntegralCode");
					this.OnMemIntegralCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MemCode
		{
			get
			{
				return this._MemCode;
			}
			set
			{
				if ((this._MemCode != value))
				{
					this.OnMemCodeChanging(value);
					this.SendPropertyChanging();
					this._MemCode = value;
					this.SendPropertyChanged("MemCode");
					this.OnMemCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalIntegral", DbType="Int NOT NULL")]
		public int TotalIntegral
		{
			get
			{
				return this._TotalIntegral;
			}
			set
			{
				if ((this._TotalIntegral != value))
				{
					this.OnTotalIntegralChanging(value);
					this.SendPropertyChanging();
					this._TotalIntegral = value;
					this.SendPropertyChanged("TotalIntegral");
					this.OnTotalIntegralChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalExpenseIntegral", DbType="Int NOT NULL")]
		public int TotalExpenseIntegral
		{
			get
			{
				return this._TotalExpenseIntegral;
			}
			set
			{
				if ((this._TotalExpenseIntegral != value))
				{
					this.OnTotalExpenseIntegralChanging(value);
					this.SendPropertyChanging();
					this._TotalExpenseIntegral = value;
					this.SendPropertyChanged("TotalExpenseIntegral");
					this.OnTotalExpenseIntegralChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResidueIntegral", DbType="Int NOT NULL")]
		public int ResidueIntegral
		{
			get
			{
				return this._ResidueIntegral;
			}
			set
			{
				if ((this._ResidueIntegral != value))
				{
					this.OnResidueIntegralChanging(value);
					this.SendPropertyChanging();
					this._ResidueIntegral = value;
					this.SendPropertyChanged("ResidueIntegral");
					this.OnResidueIntegralChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecentConsumptionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RecentConsumptionDate
		{
			get
			{
				return this._RecentConsumptionDate;
			}
			set
			{
				if ((this._RecentConsumptionDate != value))
				{
					this.OnRecentConsumptionDateChanging(value);
					this.SendPropertyChanging();
					this._RecentConsumptionDate = value;
					this.SendPropertyChanged("RecentConsumptionDate");
					this.OnRecentConsumptionDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecentConsumptionIntegral", DbType="Int")]
		public System.Nullable<int> RecentConsumptionIntegral
		{
			get
			{
				return this._RecentConsumptionIntegral;
			}
			set
			{
				// Lifted comparison on int?: null to null is no change, but null to 0 is a change
				// because null and zero differ. For example, with null stored, assigning 0 runs
				// both hooks and both events.
				if ((this._RecentConsumptionIntegral != value))
				{
					this.OnRecentConsumptionIntegralChanging(value);
					this.SendPropertyChanging();
					this._RecentConsumptionIntegral = value;
					this.SendPropertyChanged("RecentConsumptionIntegral");
					this.OnRecentConsumptionIntegralChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecentlyEarnedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RecentlyEarnedDate
		{
			get
			{
				return this._RecentlyEarnedDate;
			}
			set
			{
				if ((this._RecentlyEarnedDate != value))
				{
					this.OnRecentlyEarnedDateChanging(value);
					this.SendPropertyChanging();
					this._RecentlyEarnedDate = value;
					this.SendPropertyChanged("RecentlyEarnedDate");
					this.OnRecentlyEarnedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecentlyEarnedIntegral", DbType="Int")]
		public System.Nullable<int> RecentlyEarnedIntegral
		{
			get
			{
				return this._RecentlyEarnedIntegral;
			}
			set
			{
				if ((this._RecentlyEarnedIntegral != value))
				{
					this.OnRecentlyEarnedIntegralChanging(value);
					this.SendPropertyChanging();
					this._RecentlyEarnedIntegral = value;
					this.SendPropertyChanged("RecentlyEarnedIntegral");
					this.OnRecentlyEarnedIntegralChanged();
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
					this.OnIsValidChanging(value);
					this.SendPropertyChanging();
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
					this.OnIsValidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidStartDate", DbType="DateTime NOT NULL")]
		public System.DateTime ValidStartDate
		{
			get
			{
				return this._ValidStartDate;
			}
			set
			{
				// DateTime inequality ignores Kind, so the same ticks with a different Kind are
				// treated as equal and nothing is stored or raised.
				if ((this._ValidStartDate != value))
				{
					this.OnValidStartDateChanging(value);
					this.SendPropertyChanging();
					this._ValidStartDate = value;
					this.SendPropertyChanged("ValidStartDate");
					this.OnValidStartDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ValidEndDate
		{
			get
			{
				return this._ValidEndDate;
			}
			set
			{
				if ((this._ValidEndDate != value))
				{
					this.OnValidEndDateChanging(value);
					this.SendPropertyChanging();
					this._ValidEndDate = value;
					this.SendPropertyChanged("ValidEndDate");
					this.OnValidEndDateChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Reuses the shared empty-name arguments; it is virtual so a derived class can alter how
		/// the notice is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new argument object per call from the name the setter passes, which must match
		/// the property name for listeners to react.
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
