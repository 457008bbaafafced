/*
 * Maps the dbo.Comm_Contract table to a contract record keyed by a database-generated integer. It
 * holds a distributor code, state, code and name, start and end dates, settlement, receipt,
 * currency and account columns, a type, a file path and a remark. Each setter compares the new
 * value with the stored one. Only when they differ does it raise PropertyChanging, write the field
 * and raise PropertyChanged with the property name, which is how LINQ to SQL change tracking
 * learns of edits. No associations are declared, so DistributorsCode is a plain column with no
 * navigation property.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_Contract")]
	public partial class Comm_Contract : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name argument is shared by every changing notification, so none is allocated
		/// per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field of the identity key. It stays 0 until an insert reads the generated value
		/// back.
		/// </summary>
		private int _ContractId;
		
		/// <summary>
		/// Distributor code stored as text. With no declared link to a distributor row, queries
		/// must match it by value.
		/// </summary>
		private string _DistributorsCode;
		
		/// <summary>
		/// State and the other NOT NULL int fields default to 0 on a new entity unless they are
		/// set.
		/// </summary>
		private int _State;
		
		private string _ContractCode;
		
		private string _ContractName;
		
		/// <summary>
		/// StartDate and EndDate are NOT NULL DateTime columns. Unset, they hold DateTime.MinValue,
		/// which lies outside the SQL datetime range, so both must be set before insert.
		/// </summary>
		private DateTime _StartDate;
		
		private DateTime _EndDate;
		
		/// <summary>
		/// SettledType, RecType, Currency and ContractType are stored as plain int codes with no
		/// range check here.
		/// </summary>
		private int _SettledType;
		
		/// <summary>
		/// RecDate is a VarChar(200) text column, not a date column, so no date format is enforced
		/// on it.
		/// </summary>
		private string _RecDate;
		
		private int _RecType;
		
		private string _RecName;
		
		private int _Currency;
		
		/// <summary>
		/// The account and number fields are strings. Their widths of 200, 200 and 50 are not
		/// checked on assignment.
		/// </summary>
		private string _BankAccount;
		
		private string _SettledAccount;
		
		private string _SettledNum;
		
		private int _ContractType;
		
		/// <summary>
		/// ContractPath holds up to 200 characters of path text, stored as VarChar.
		/// </summary>
		private string _ContractPath;
		
		private string _Remark;
		
		public Comm_Contract()
		{
		}
		
		/// <summary>
		/// IsDbGenerated and AutoSync.OnInsert mean the database assigns the key and it is read
		/// back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ContractId
		{
			get
			{
				return this._ContractId;
			}
			set
			{
				if ((this._ContractId != value))
				{
					this.SendPropertyChanging();
					this._ContractId = value;
					this.SendPropertyChanged("ContractId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistributorsCode", DbType="VarChar(50)")]
		public string DistributorsCode
		{
			get
			{
				return this._DistributorsCode;
			}
			set
			{
				if ((this._DistributorsCode != value))
				{
					this.SendPropertyChanging();
					this._DistributorsCode = value;
					this.SendPropertyChanged("DistributorsCode");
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
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		/// <summary>
		/// ContractCode and ContractName are nullable VarChar columns of 50 and 200 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractCode", DbType="VarChar(50)")]
		public string ContractCode
		{
			get
			{
				return this._ContractCode;
			}
			set
			{
				if ((this._ContractCode != value))
				{
					this.SendPropertyChanging();
					this._ContractCode = value;
					this.SendPropertyChanged("ContractCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractName", DbType="VarChar(200)")]
		public string ContractName
		{
			get
			{
				return this._ContractName;
			}
			set
			{
				if ((this._ContractName != value))
				{
					this.SendPropertyChanging();
					this._ContractName = value;
					this.SendPropertyChanged("ContractName");
				}
			}
		}
		
		/// <summary>
		/// The comparison is on a non-nullable date, so assigning the same instant again raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public DateTime StartDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public DateTime EndDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettledType", DbType="Int NOT NULL")]
		public int SettledType
		{
			get
			{
				return this._SettledType;
			}
			set
			{
				if ((this._SettledType != value))
				{
					this.SendPropertyChanging();
					this._SettledType = value;
					this.SendPropertyChanged("SettledType");
				}
			}
		}
		
		/// <summary>
		/// RecDate is compared as a string, so two spellings of the same date count as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecDate", DbType="VarChar(200)")]
		public string RecDate
		{
			get
			{
				return this._RecDate;
			}
			set
			{
				if ((this._RecDate != value))
				{
					this.SendPropertyChanging();
					this._RecDate = value;
					this.SendPropertyChanged("RecDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecType", DbType="Int NOT NULL")]
		public int RecType
		{
			get
			{
				return this._RecType;
			}
			set
			{
				if ((this._RecType != value))
				{
					this.SendPropertyChanging();
					this._RecType = value;
					this.SendPropertyChanged("RecType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecName", DbType="VarChar(200)")]
		public string RecName
		{
			get
			{
				return this._RecName;
			}
			set
			{
				if ((this._RecName != value))
				{
					this.SendPropertyChanging();
					this._RecName = value;
					this.SendPropertyChanged("RecName");
				}
			}
		}
		
		/// <summary>
		/// Currency is an int code and NOT NULL, so a new contract saves 0 unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="Int NOT NULL")]
		public int Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccount", DbType="VarChar(200)")]
		public string BankAccount
		{
			get
			{
				return this._BankAccount;
			}
			set
			{
				if ((this._BankAccount != value))
				{
					this.SendPropertyChanging();
					this._BankAccount = value;
					this.SendPropertyChanged("BankAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettledAccount", DbType="VarChar(200)")]
		public string SettledAccount
		{
			get
			{
				return this._SettledAccount;
			}
			set
			{
				if ((this._SettledAccount != value))
				{
					this.SendPropertyChanging();
					this._SettledAccount = value;
					this.SendPropertyChanged("SettledAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettledNum", DbType="VarChar(50)")]
		public string SettledNum
		{
			get
			{
				return this._SettledNum;
			}
			set
			{
				if ((this._SettledNum != value))
				{
					this.SendPropertyChanging();
					this._SettledNum = value;
					this.SendPropertyChanged("SettledNum");
				}
			}
		}
		
		/// <summary>
		/// ContractType is a NOT NULL int with no default beyond 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractType", DbType="Int NOT NULL")]
		public int ContractType
		{
			get
			{
				return this._ContractType;
			}
			set
			{
				if ((this._ContractType != value))
				{
					this.SendPropertyChanging();
					this._ContractType = value;
					this.SendPropertyChanged("ContractType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractPath", DbType="VarChar(200)")]
		public string ContractPath
		{
			get
			{
				return this._ContractPath;
			}
			set
			{
				if ((this._ContractPath != value))
				{
					this.SendPropertyChanging();
					this._ContractPath = value;
					this.SendPropertyChanged("ContractPath");
				}
			}
		}
		
		/// <summary>
		/// Remark is VarChar, not NVarChar, so characters outside the database code page may not be
		/// stored as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="VarChar(500)")]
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
		
		/// <summary>
		/// Raised before each real property change, carrying the shared empty-name argument.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared argument only when a listener is attached, so an unobserved entity
		/// changes fields silently.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each changed event gets a new argument carrying the property name, so listeners can tell
		/// which column changed.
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
