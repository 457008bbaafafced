/*
 * Maps rows of dbo.Crm_PhoneSummany to Crm_PhoneSummany objects for LINQ to SQL, one property per
 * column. A row carries codes, numbers and names for the customer and staff, a request text, a
 * start time, a talk time kept as text, type codes, a recording path and four nullable integers.
 * Every setter compares the incoming value with the stored one. Only when they differ does it
 * raise PropertyChanging, assign the field and raise PropertyChanged with the property's name.
 * That order is what lets a change-tracking subscriber capture the prior state before it is
 * replaced.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Crm_PhoneSummany")]
	public partial class Crm_PhoneSummany : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Created once per class and handed to every PropertyChanging event. Its empty property
		/// name signals that the object is about to change without saying which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SummanyId;
		
		private string _SummanyCode;
		
		private string _LordsCall;
		
		private string _CustomerNum;
		
		private string _CustomerName;
		
		private string _Request;
		
		private DateTime _StartTime;
		
		private string _TalkTime;
		
		private int _BusinessType;
		
		private int _ProductTtype;
		
		private string _RecordingPath;
		
		private string _StaffCode;
		
		private string _StaffName;
		
		private string _CalledNumber;
		
		private string _Type;
		
		/// <summary>
		/// These four int? fields back nullable Int columns; null stands for SQL NULL, which a
		/// plain int could not represent.
		/// </summary>
		private int? _InternationLine;
		
		private int? _InlandLine;
		
		private int? _FreeWalker;
		
		private int? _InforSource;
		
		public Crm_PhoneSummany()
		{
		}
		
		/// <summary>
		/// The identity primary key, produced by the database on insert and copied back through
		/// AutoSync.OnInsert. It is not included in the INSERT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummanyId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SummanyId
		{
			get
			{
				return this._SummanyId;
			}
			set
			{
				if ((this._SummanyId != value))
				{
					this.SendPropertyChanging();
					this._SummanyId = value;
					this.SendPropertyChanged("SummanyId");
				}
			}
		}
		
		/// <summary>
		/// A nullable VarChar(50) code. String comparison is ordinal and case-sensitive, so a
		/// change in letter case alone counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SummanyCode", DbType="VarChar(50)")]
		public string SummanyCode
		{
			get
			{
				return this._SummanyCode;
			}
			set
			{
				if ((this._SummanyCode != value))
				{
					this.SendPropertyChanging();
					this._SummanyCode = value;
					this.SendPropertyChanged("SummanyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LordsCall", DbType="VarChar(50)")]
		public string LordsCall
		{
			get
			{
				return this._LordsCall;
			}
			set
			{
				if ((this._LordsCall != value))
				{
					this.SendPropertyChanging();
					this._LordsCall = value;
					this.SendPropertyChanged("LordsCall");
				}
			}
		}
		
		/// <summary>
		/// CustomerNum is VarChar while CustomerName is NVarChar, so only the name column keeps
		/// non-ASCII characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerNum", DbType="VarChar(50)")]
		public string CustomerNum
		{
			get
			{
				return this._CustomerNum;
			}
			set
			{
				if ((this._CustomerNum != value))
				{
					this.SendPropertyChanging();
					this._CustomerNum = value;
					this.SendPropertyChanged("CustomerNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(50)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
				}
			}
		}
		
		/// <summary>
		/// The longest text column here, up to 500 Unicode characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Request", DbType="NVarChar(500)")]
		public string Request
		{
			get
			{
				return this._Request;
			}
			set
			{
				if ((this._Request != value))
				{
					this.SendPropertyChanging();
					this._Request = value;
					this.SendPropertyChanged("Request");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL. An unset object holds DateTime.MinValue, which lies outside the range of a SQL
		/// Server datetime column, so this must be assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime NOT NULL")]
		public DateTime StartTime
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
		
		/// <summary>
		/// Stored as text in a VarChar(50) column, not as a number or interval. Any string is
		/// accepted and no format is checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalkTime", DbType="VarChar(50)")]
		public string TalkTime
		{
			get
			{
				return this._TalkTime;
			}
			set
			{
				if ((this._TalkTime != value))
				{
					this.SendPropertyChanging();
					this._TalkTime = value;
					this.SendPropertyChanged("TalkTime");
				}
			}
		}
		
		/// <summary>
		/// BusinessType and ProductTtype are NOT NULL ints that start at 0 on a new object; no
		/// range is enforced in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessType", DbType="Int NOT NULL")]
		public int BusinessType
		{
			get
			{
				return this._BusinessType;
			}
			set
			{
				if ((this._BusinessType != value))
				{
					this.SendPropertyChanging();
					this._BusinessType = value;
					this.SendPropertyChanged("BusinessType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductTtype", DbType="Int NOT NULL")]
		public int ProductTtype
		{
			get
			{
				return this._ProductTtype;
			}
			set
			{
				if ((this._ProductTtype != value))
				{
					this.SendPropertyChanging();
					this._ProductTtype = value;
					this.SendPropertyChanged("ProductTtype");
				}
			}
		}
		
		/// <summary>
		/// A path of up to 200 non-Unicode characters, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordingPath", DbType="VarChar(200)")]
		public string RecordingPath
		{
			get
			{
				return this._RecordingPath;
			}
			set
			{
				if ((this._RecordingPath != value))
				{
					this.SendPropertyChanging();
					this._RecordingPath = value;
					this.SendPropertyChanged("RecordingPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StaffCode", DbType="VarChar(50)")]
		public string StaffCode
		{
			get
			{
				return this._StaffCode;
			}
			set
			{
				if ((this._StaffCode != value))
				{
					this.SendPropertyChanging();
					this._StaffCode = value;
					this.SendPropertyChanged("StaffCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StaffName", DbType="NVarChar(50)")]
		public string StaffName
		{
			get
			{
				return this._StaffName;
			}
			set
			{
				if ((this._StaffName != value))
				{
					this.SendPropertyChanging();
					this._StaffName = value;
					this.SendPropertyChanged("StaffName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalledNumber", DbType="VarChar(50)")]
		public string CalledNumber
		{
			get
			{
				return this._CalledNumber;
			}
			set
			{
				if ((this._CalledNumber != value))
				{
					this.SendPropertyChanging();
					this._CalledNumber = value;
					this.SendPropertyChanged("CalledNumber");
				}
			}
		}
		
		/// <summary>
		/// Inside this class the name Type refers to this string property, so the System.Type class
		/// has to be written with its namespace here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(20)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// The != here uses lifted comparison: null to null counts as no change, while null to 0 or
		/// 0 to null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternationLine", DbType="Int")]
		public int? InternationLine
		{
			get
			{
				return this._InternationLine;
			}
			set
			{
				if ((this._InternationLine != value))
				{
					this.SendPropertyChanging();
					this._InternationLine = value;
					this.SendPropertyChanged("InternationLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InlandLine", DbType="Int")]
		public int? InlandLine
		{
			get
			{
				return this._InlandLine;
			}
			set
			{
				if ((this._InlandLine != value))
				{
					this.SendPropertyChanging();
					this._InlandLine = value;
					this.SendPropertyChanged("InlandLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FreeWalker", DbType="Int")]
		public int? FreeWalker
		{
			get
			{
				return this._FreeWalker;
			}
			set
			{
				if ((this._FreeWalker != value))
				{
					this.SendPropertyChanging();
					this._FreeWalker = value;
					this.SendPropertyChanged("FreeWalker");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InforSource", DbType="Int")]
		public int? InforSource
		{
			get
			{
				return this._InforSource;
			}
			set
			{
				if ((this._InforSource != value))
				{
					this.SendPropertyChanging();
					this._InforSource = value;
					this.SendPropertyChanged("InforSource");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before any field write in every setter; with no subscriber attached it returns
		/// without doing anything.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new event arguments naming the changed property, for example
		/// "StartTime".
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
