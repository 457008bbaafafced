/*
 * Maps the dbo.CC_LeavingReport table: a database-generated integer key, a code, a staff number
 * and name, a subject and an optional date. Setters write only when the value changes, and they
 * wrap the write in PropertyChanging and PropertyChanged notifications that LINQ to SQL uses for
 * change tracking.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CC_LeavingReport")]
	public partial class CC_LeavingReport : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The attribute names this field by string, and the column name comes from the property
		/// name, so the field, the property and the notification must all keep the LeaveingId
		/// spelling together.
		/// </summary>
		private int _LeaveingId;
		
		private string _LeavingCode;
		
		private string _StaffNo;
		
		private string _StaffName;
		
		private string _LeavingSubject;
		
		private DateTime? _LeavingDate;
		
		public CC_LeavingReport()
		{
		}
		
		/// <summary>
		/// Generated by the database and read back after insert, so new rows leave it at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaveingId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LeaveingId
		{
			get
			{
				return this._LeaveingId;
			}
			set
			{
				if ((this._LeaveingId != value))
				{
					this.SendPropertyChanging();
					this._LeaveingId = value;
					this.SendPropertyChanged("LeaveingId");
				}
			}
		}
		
		/// <summary>
		/// LeavingCode and StaffNo are nullable VarChar(50) columns and are not length-checked
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeavingCode", DbType="VarChar(50)")]
		public string LeavingCode
		{
			get
			{
				return this._LeavingCode;
			}
			set
			{
				if ((this._LeavingCode != value))
				{
					this.SendPropertyChanging();
					this._LeavingCode = value;
					this.SendPropertyChanged("LeavingCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StaffNo", DbType="VarChar(50)")]
		public string StaffNo
		{
			get
			{
				return this._StaffNo;
			}
			set
			{
				if ((this._StaffNo != value))
				{
					this.SendPropertyChanging();
					this._StaffNo = value;
					this.SendPropertyChanged("StaffNo");
				}
			}
		}
		
		/// <summary>
		/// StaffName and LeavingSubject are NVarChar, so they store Unicode text, while the code
		/// and staff number are VarChar.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeavingSubject", DbType="NVarChar(100)")]
		public string LeavingSubject
		{
			get
			{
				return this._LeavingSubject;
			}
			set
			{
				if ((this._LeavingSubject != value))
				{
					this.SendPropertyChanging();
					this._LeavingSubject = value;
					this.SendPropertyChanged("LeavingSubject");
				}
			}
		}
		
		/// <summary>
		/// The only nullable value column: an unset date stays null rather than holding a default
		/// DateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeavingDate", DbType="DateTime")]
		public DateTime? LeavingDate
		{
			get
			{
				return this._LeavingDate;
			}
			set
			{
				// Comparing nullable dates with != treats null and a value as different, so
				// clearing a date raises both events.
				if ((this._LeavingDate != value))
				{
					this.SendPropertyChanging();
					this._LeavingDate = value;
					this.SendPropertyChanged("LeavingDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name argument only when a listener is attached.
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
			// Each changed event gets a new argument carrying the property name.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
