/*
 * Maps each row of dbo.Crm_MemberConsult to one object for LINQ to SQL, with a private field and a
 * mapped property per column. The setters share one sequence: ignore an unchanged value, call the
 * ...Changing hook, raise PropertyChanging, store, raise PropertyChanged, then call the ...Changed
 * hook. The five Repposter columns are the only ones that accept NULL; every other column is NOT
 * NULL. Id is assigned by the database on insert and read back into the object afterwards.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_MemberConsult")]
	public partial class Crm_MemberConsult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances, so PropertyChanging is raised with an empty property name. It
		/// tells a listener only that this object is about to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private System.Guid _EmployeeId;
		
		private string _MemName;
		
		private string _Title;
		
		/// <summary>
		/// Held as a plain int; the setter accepts any value and checks no range or set of allowed
		/// codes.
		/// </summary>
		private int _LineType;
		
		/// <summary>
		/// The five requirement strings are NOT NULL in the database, but the setters accept null.
		/// A new row therefore needs each one set, to an empty string if nothing applies, before it
		/// is submitted.
		/// </summary>
		private string _HotelRequire;
		
		private string _MealRequire;
		
		private string _FlightRequire;
		
		private string _SpecialGroups;
		
		private string _TravelRequire;
		
		/// <summary>
		/// LeaveDate and RequireDate start at DateTime.MinValue. Both columns are DateTime NOT NULL
		/// and SQL Server's datetime range begins in 1753, so each must be set before the object is
		/// inserted.
		/// </summary>
		private System.DateTime _LeaveDate;
		
		/// <summary>
		/// Nothing ties this count to other fields or bounds it; zero or a negative number is
		/// stored as given.
		/// </summary>
		private int _TravellerCount;
		
		private System.DateTime _RequireDate;
		
		private int _State;
		
		/// <summary>
		/// Nullable like the other Repposter fields. These fields stay null until assigned, and a
		/// null here is written as NULL.
		/// </summary>
		private System.Nullable<System.Guid> _RepposterId;
		
		private string _RepposterName;
		
		private System.Nullable<System.DateTime> _RepposterDate;
		
		private string _RepposterFilePath;
		
		private string _RepposterContent;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each hook call is dropped entirely, argument evaluation included, unless another part of
    /// this partial class implements it. A ...Changing implementation receives the incoming value
    /// while the old one is still stored and can stop the assignment by throwing.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnEmployeeIdChanging(System.Guid value);
    partial void OnEmployeeIdChanged();
    partial void OnMemNameChanging(string value);
    partial void OnMemNameChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnLineTypeChanging(int value);
    partial void OnLineTypeChanged();
    partial void OnHotelRequireChanging(string value);
    partial void OnHotelRequireChanged();
    partial void OnMealRequireChanging(string value);
    partial void OnMealRequireChanged();
    partial void OnFlightRequireChanging(string value);
    partial void OnFlightRequireChanged();
    partial void OnSpecialGroupsChanging(string value);
    partial void OnSpecialGroupsChanged();
    partial void OnTravelRequireChanging(string value);
    partial void OnTravelRequireChanged();
    partial void OnLeaveDateChanging(System.DateTime value);
    partial void OnLeaveDateChanged();
    partial void OnTravellerCountChanging(int value);
    partial void OnTravellerCountChanged();
    partial void OnRequireDateChanging(System.DateTime value);
    partial void OnRequireDateChanged();
    partial void OnStateChanging(int value);
    partial void OnStateChanged();
    partial void OnRepposterIdChanging(System.Nullable<System.Guid> value);
    partial void OnRepposterIdChanged();
    partial void OnRepposterNameChanging(string value);
    partial void OnRepposterNameChanged();
    partial void OnRepposterDateChanging(System.Nullable<System.DateTime> value);
    partial void OnRepposterDateChanged();
    partial void OnRepposterFilePathChanging(string value);
    partial void OnRepposterFilePathChanged();
    partial void OnRepposterContentChanging(string value);
    partial void OnRepposterContentChanged();
    #endregion

		public Crm_MemberConsult()
		{
			// Runs on each construction, also when LINQ to SQL builds an object for a loaded row,
			// before any field holds column data.
			OnCreated();
		}
		
		/// <summary>
		/// As an IDENTITY column marked IsDbGenerated, Id is not sent on insert, and
		/// AutoSync.OnInsert writes the database's value back into _Id afterwards. Until then a new
		/// object reports 0. Storage makes LINQ to SQL use the field directly, so loading and
		/// syncing skip this setter.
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
					// Raised while the old value is still in the field, so a tracking DataContext
					// can take its copy of the originals first. Swapping this with the assignment
					// would make the copy hold the new value, and the edit would go unnoticed.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// No column sets UpdateCheck, so LINQ to SQL compares every original column value in the
		/// WHERE clause of an UPDATE or DELETE. If another writer changed any of them since
		/// loading, submitting raises a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
				if ((this._EmployeeId != value))
				{
					this.OnEmployeeIdChanging(value);
					this.SendPropertyChanging();
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
					this.OnEmployeeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MemName
		{
			get
			{
				return this._MemName;
			}
			set
			{
				if ((this._MemName != value))
				{
					this.OnMemNameChanging(value);
					this.SendPropertyChanging();
					this._MemName = value;
					this.SendPropertyChanged("MemName");
					this.OnMemNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 500 characters by the DbType; the setter does not check this length or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineType", DbType="Int NOT NULL")]
		public int LineType
		{
			get
			{
				return this._LineType;
			}
			set
			{
				if ((this._LineType != value))
				{
					this.OnLineTypeChanging(value);
					this.SendPropertyChanging();
					this._LineType = value;
					this.SendPropertyChanged("LineType");
					this.OnLineTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelRequire", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string HotelRequire
		{
			get
			{
				return this._HotelRequire;
			}
			set
			{
				if ((this._HotelRequire != value))
				{
					this.OnHotelRequireChanging(value);
					this.SendPropertyChanging();
					this._HotelRequire = value;
					this.SendPropertyChanged("HotelRequire");
					this.OnHotelRequireChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MealRequire", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string MealRequire
		{
			get
			{
				return this._MealRequire;
			}
			set
			{
				if ((this._MealRequire != value))
				{
					this.OnMealRequireChanging(value);
					this.SendPropertyChanging();
					this._MealRequire = value;
					this.SendPropertyChanged("MealRequire");
					this.OnMealRequireChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlightRequire", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string FlightRequire
		{
			get
			{
				return this._FlightRequire;
			}
			set
			{
				if ((this._FlightRequire != value))
				{
					this.OnFlightRequireChanging(value);
					this.SendPropertyChanging();
					this._FlightRequire = value;
					this.SendPropertyChanged("FlightRequire");
					this.OnFlightRequireChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialGroups", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string SpecialGroups
		{
			get
			{
				return this._SpecialGroups;
			}
			set
			{
				if ((this._SpecialGroups != value))
				{
					this.OnSpecialGroupsChanging(value);
					this.SendPropertyChanging();
					this._SpecialGroups = value;
					this.SendPropertyChanged("SpecialGroups");
					this.OnSpecialGroupsChanged();
				}
			}
		}
		
		/// <summary>
		/// Together with RepposterContent, this is the widest column at 5000 characters, and the
		/// setter checks neither that length nor null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelRequire", DbType="VarChar(5000) NOT NULL", CanBeNull=false)]
		public string TravelRequire
		{
			get
			{
				return this._TravelRequire;
			}
			set
			{
				if ((this._TravelRequire != value))
				{
					this.OnTravelRequireChanging(value);
					this.SendPropertyChanging();
					this._TravelRequire = value;
					this.SendPropertyChanged("TravelRequire");
					this.OnTravelRequireChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaveDate", DbType="DateTime NOT NULL")]
		public System.DateTime LeaveDate
		{
			get
			{
				return this._LeaveDate;
			}
			set
			{
				// DateTime comparison uses ticks only, so assigning the same time with a different
				// Kind changes nothing, and the stored Kind is kept.
				if ((this._LeaveDate != value))
				{
					this.OnLeaveDateChanging(value);
					this.SendPropertyChanging();
					this._LeaveDate = value;
					this.SendPropertyChanged("LeaveDate");
					this.OnLeaveDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravellerCount", DbType="Int NOT NULL")]
		public int TravellerCount
		{
			get
			{
				return this._TravellerCount;
			}
			set
			{
				if ((this._TravellerCount != value))
				{
					this.OnTravellerCountChanging(value);
					this.SendPropertyChanging();
					this._TravellerCount = value;
					this.SendPropertyChanged("TravellerCount");
					this.OnTravellerCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequireDate", DbType="DateTime NOT NULL")]
		public System.DateTime RequireDate
		{
			get
			{
				return this._RequireDate;
			}
			set
			{
				if ((this._RequireDate != value))
				{
					this.OnRequireDateChanging(value);
					this.SendPropertyChanging();
					this._RequireDate = value;
					this.SendPropertyChanged("RequireDate");
					this.OnRequireDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int NOT NULL")]
		public int State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.OnStateChanging(value);
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
					this.OnStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepposterId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> RepposterId
		{
			get
			{
				return this._RepposterId;
			}
			set
			{
				// Lifted Nullable comparison: null against null counts as equal and raises
				// nothing, while null against a value, or two different values, is a change. For
				// example, going from null to any Guid runs both hooks and both events.
				if ((this._RepposterId != value))
				{
					this.OnRepposterIdChanging(value);
					this.SendPropertyChanging();
					this._RepposterId = value;
					this.SendPropertyChanged("RepposterId");
					this.OnRepposterIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepposterName", DbType="VarChar(50)")]
		public string RepposterName
		{
			get
			{
				return this._RepposterName;
			}
			set
			{
				if ((this._RepposterName != value))
				{
					this.OnRepposterNameChanging(value);
					this.SendPropertyChanging();
					this._RepposterName = value;
					this.SendPropertyChanged("RepposterName");
					this.OnRepposterNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepposterDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RepposterDate
		{
			get
			{
				return this._RepposterDate;
			}
			set
			{
				if ((this._RepposterDate != value))
				{
					this.OnRepposterDateChanging(value);
					this.SendPropertyChanging();
					this._RepposterDate = value;
					this.SendPropertyChanged("RepposterDate");
					this.OnRepposterDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepposterFilePath", DbType="VarChar(500)")]
		public string RepposterFilePath
		{
			get
			{
				return this._RepposterFilePath;
			}
			set
			{
				if ((this._RepposterFilePath != value))
				{
					this.OnRepposterFilePathChanging(value);
					this.SendPropertyChanging();
					this._RepposterFilePath = value;
					this.SendPropertyChanged("RepposterFilePath");
					this.OnRepposterFilePathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepposterContent", DbType="VarChar(5000)")]
		public string RepposterContent
		{
			get
			{
				return this._RepposterContent;
			}
			set
			{
				if ((this._RepposterContent != value))
				{
					this.OnRepposterContentChanging(value);
					this.SendPropertyChanging();
					this._RepposterContent = value;
					this.SendPropertyChanged("RepposterContent");
					this.OnRepposterContentChanged();
				}
			}
		}

		/// <summary>
		/// Both events fire only from the setters; fields that LINQ to SQL fills through Storage
		/// while loading raise neither.
		/// </summary>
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
		/// A fresh argument object is built per call from the name string the setter hard-codes, so
		/// that string must match the property name exactly for binding listeners to react.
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
