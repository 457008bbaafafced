/*
 * Maps each row of dbo.Crm_Member to one object for LINQ to SQL, keeping every column in a private
 * field behind a mapped property. Every setter runs the same sequence: it skips an unchanged
 * value, calls the partial ...Changing hook with the pending value, raises PropertyChanging,
 * stores the value, raises PropertyChanged, then calls the ...Changed hook. A tracking DataContext
 * listens for PropertyChanging so it can keep the original values it later uses to build UPDATE
 * statements. Id is assigned by the database, and all other columns are written from these fields.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_Member")]
	public partial class Crm_Member : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object and every property, so PropertyChanging always
		/// carries an empty property name. A listener learns that this object is about to change,
		/// but not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _MemCode;
		
		private System.Guid _EmployeeId;
		
		/// <summary>
		/// Starts at DateTime.MinValue. The column is DateTime NOT NULL, and SQL Server's datetime
		/// type starts in 1753, so a new member submitted without setting Birthday fails at insert.
		/// </summary>
		private System.DateTime _Birthday;
		
		private string _HomeAddress;
		
		private string _HomePostCode;
		
		private string _FaxNum;
		
		private string _LoginCode;
		
		private string _Password;
		
		private string _LevelCode;
		
		private int _IsValid;
		
		private int _State;
		
		private int _MemSource;
		
		private int _IsFirstLogin;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A call to any of these hooks is dropped entirely, arguments included, unless another part of
    /// this partial class implements it. An implemented ...Changing hook sees the new value before
    /// anything is stored and can cancel the change by throwing.
    /// </summary>
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnMemCodeChanging(string value);
    partial void OnMemCodeChanged();
    partial void OnEmployeeIdChanging(System.Guid value);
    partial void OnEmployeeIdChanged();
    partial void OnBirthdayChanging(System.DateTime value);
    partial void OnBirthdayChanged();
    partial void OnHomeAddressChanging(string value);
    partial void OnHomeAddressChanged();
    partial void OnHomePostCodeChanging(string value);
    partial void OnHomePostCodeChanged();
    partial void OnFaxNumChanging(string value);
    partial void OnFaxNumChanged();
    partial void OnLoginCodeChanging(string value);
    partial void OnLoginCodeChanged();
    partial void OnPasswordChanging(string value);
    partial void OnPasswordChanged();
    partial void OnLevelCodeChanging(string value);
    partial void OnLevelCodeChanged();
    partial void OnIsValidChanging(int value);
    partial void OnIsValidChanged();
    partial void OnStateChanging(int value);
    partial void OnStateChanged();
    partial void OnMemSourceChanging(int value);
    partial void OnMemSourceChanged();
    partial void OnIsFirstLoginChanging(int value);
    partial void OnIsFirstLoginChanged();
    #endregion

		public Crm_Member()
		{
			// Runs on every construction, including when LINQ to SQL materializes a loaded row,
			// and before any column field is filled.
			OnCreated();
		}
		
		/// <summary>
		/// The identity column is left out of INSERT statements, and AutoSync.OnInsert copies the
		/// value the database assigns back into _Id after the insert, so a new object reads 0 until
		/// it is submitted. Because Storage names the field, LINQ to SQL loads and syncs through
		/// _Id directly, bypassing this setter and its events.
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
					// Must come before the assignment, because a tracking DataContext copies the
					// object's original values on this event. Raised afterwards, it would record
					// the new value as the original, and the change would not be saved.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
				// String != compares text, so an equal string held in a different instance is
				// ignored. Null and an empty string count as different and do raise events.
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
		
		/// <summary>
		/// No column here sets UpdateCheck, so LINQ to SQL's default checks all of them. An UPDATE
		/// or DELETE matches the original value of every column, and a row changed elsewhere since
		/// loading causes a change conflict instead of being overwritten.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime NOT NULL")]
		public System.DateTime Birthday
		{
			get
			{
				return this._Birthday;
			}
			set
			{
				// DateTime != compares ticks and ignores Kind. Assigning the same clock time with
				// a different Kind is therefore ignored, and the old Kind stays stored.
				if ((this._Birthday != value))
				{
					this.OnBirthdayChanging(value);
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
					this.OnBirthdayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HomeAddress", DbType="VarChar(500)")]
		public string HomeAddress
		{
			get
			{
				return this._HomeAddress;
			}
			set
			{
				if ((this._HomeAddress != value))
				{
					this.OnHomeAddressChanging(value);
					this.SendPropertyChanging();
					this._HomeAddress = value;
					this.SendPropertyChanged("HomeAddress");
					this.OnHomeAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HomePostCode", DbType="VarChar(10)")]
		public string HomePostCode
		{
			get
			{
				return this._HomePostCode;
			}
			set
			{
				if ((this._HomePostCode != value))
				{
					this.OnHomePostCodeChanging(value);
					this.SendPropertyChanging();
					this._HomePostCode = value;
					this.SendPropertyChanged("HomePostCode");
					this.OnHomePostCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaxNum", DbType="VarChar(50)")]
		public string FaxNum
		{
			get
			{
				return this._FaxNum;
			}
			set
			{
				if ((this._FaxNum != value))
				{
					this.OnFaxNumChanging(value);
					this.SendPropertyChanging();
					this._FaxNum = value;
					this.SendPropertyChanged("FaxNum");
					this.OnFaxNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LoginCode
		{
			get
			{
				return this._LoginCode;
			}
			set
			{
				if ((this._LoginCode != value))
				{
					this.OnLoginCodeChanging(value);
					this.SendPropertyChanging();
					this._LoginCode = value;
					this.SendPropertyChanged("LoginCode");
					this.OnLoginCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LevelCode
		{
			get
			{
				return this._LevelCode;
			}
			set
			{
				if ((this._LevelCode != value))
				{
					this.OnLevelCodeChanging(value);
					this.SendPropertyChanging();
					this._LevelCode = value;
					this.SendPropertyChanged("LevelCode");
					this.OnLevelCodeChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemSource", DbType="Int NOT NULL")]
		public int MemSource
		{
			get
			{
				return this._MemSource;
			}
			set
			{
				if ((this._MemSource != value))
				{
					this.OnMemSourceChanging(value);
					this.SendPropertyChanging();
					this._MemSource = value;
					this.SendPropertyChanged("MemSource");
					this.OnMemSourceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFirstLogin", DbType="Int NOT NULL")]
		public int IsFirstLogin
		{
			get
			{
				return this._IsFirstLogin;
			}
			set
			{
				if ((this._IsFirstLogin != value))
				{
					this.OnIsFirstLoginChanging(value);
					this.SendPropertyChanging();
					this._IsFirstLogin = value;
					this.SendPropertyChanged("IsFirstLogin");
					this.OnIsFirstLoginChanged();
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
		/// Allocates new event arguments on each call, carrying the literal name the setter passes.
		/// Renaming a property without updating its string makes listeners receive the old name.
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
