/*
 * Maps rows of dbo.Team_Operate_Record to a LINQ to SQL entity that reports changes to its
 * properties. Each setter raises PropertyChanging, stores the value, then raises PropertyChanged,
 * and it skips all three steps when the value is unchanged. Apart from the database-generated
 * identity Id, every column here may be null, so the state, operator id and date use nullable
 * types and the text columns take null references. The class declares no associations, so TeamNum
 * and TeamORCode are plain columns with no navigation property behind them.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_Operate_Record")]
	public partial class Team_Operate_Record : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single cached argument object, named with an empty string, is reused for every
		/// changing notification across all instances.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _TeamORCode;
		
		private string _TeamNum;
		
		private System.Nullable<int> _OpState;
		
		private System.Nullable<System.Guid> _OperatorId;
		
		private string _OperatorRole;
		
		private string _OperatorName;
		
		private System.Nullable<System.DateTime> _OpDate;
		
		private string _OperatorContent;
		
		private string _OperatorIp;
		
		public Team_Operate_Record()
		{
		}
		
		/// <summary>
		/// The identity is generated by the database on insert and written back into _Id by
		/// AutoSync.OnInsert; until the insert, a new record holds 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamORCode", DbType="VarChar(50)")]
		public string TeamORCode
		{
			get
			{
				return this._TeamORCode;
			}
			set
			{
				if ((this._TeamORCode != value))
				{
					this.SendPropertyChanging();
					this._TeamORCode = value;
					this.SendPropertyChanged("TeamORCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNum", DbType="VarChar(50)")]
		public string TeamNum
		{
			get
			{
				return this._TeamNum;
			}
			set
			{
				if ((this._TeamNum != value))
				{
					this.SendPropertyChanging();
					this._TeamNum = value;
					this.SendPropertyChanged("TeamNum");
				}
			}
		}
		
		/// <summary>
		/// Comparing Nullable&lt;int&gt; with != uses lifted equality. Null to null counts as equal
		/// and raises nothing, while null to 3 or 3 to null counts as a change and raises both
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpState", DbType="Int")]
		public System.Nullable<int> OpState
		{
			get
			{
				return this._OpState;
			}
			set
			{
				if ((this._OpState != value))
				{
					this.SendPropertyChanging();
					this._OpState = value;
					this.SendPropertyChanged("OpState");
				}
			}
		}
		
		/// <summary>
		/// OperatorId is nullable, so a record may be stored without any operator Guid; the same
		/// lifted comparison decides whether a change is reported.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OperatorId
		{
			get
			{
				return this._OperatorId;
			}
			set
			{
				if ((this._OperatorId != value))
				{
					this.SendPropertyChanging();
					this._OperatorId = value;
					this.SendPropertyChanged("OperatorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorRole", DbType="NVarChar(200)")]
		public string OperatorRole
		{
			get
			{
				return this._OperatorRole;
			}
			set
			{
				if ((this._OperatorRole != value))
				{
					this.SendPropertyChanging();
					this._OperatorRole = value;
					this.SendPropertyChanged("OperatorRole");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorName", DbType="NVarChar(50)")]
		public string OperatorName
		{
			get
			{
				return this._OperatorName;
			}
			set
			{
				if ((this._OperatorName != value))
				{
					this.SendPropertyChanging();
					this._OperatorName = value;
					this.SendPropertyChanged("OperatorName");
				}
			}
		}
		
		/// <summary>
		/// OpDate is nullable, so leaving it unset stores NULL rather than a default date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OpDate
		{
			get
			{
				return this._OpDate;
			}
			set
			{
				if ((this._OpDate != value))
				{
					this.SendPropertyChanging();
					this._OpDate = value;
					this.SendPropertyChanged("OpDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorContent", DbType="NVarChar(500)")]
		public string OperatorContent
		{
			get
			{
				return this._OperatorContent;
			}
			set
			{
				if ((this._OperatorContent != value))
				{
					this.SendPropertyChanging();
					this._OperatorContent = value;
					this.SendPropertyChanged("OperatorContent");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(50) size bounds the stored text. The setter does not check length, so the
		/// limit only applies when the row is written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorIp", DbType="VarChar(50)")]
		public string OperatorIp
		{
			get
			{
				return this._OperatorIp;
			}
			set
			{
				if ((this._OperatorIp != value))
				{
					this.SendPropertyChanging();
					this._OperatorIp = value;
					this.SendPropertyChanged("OperatorIp");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Notifies the tracker that some property is about to change; with no subscribers the call
		/// is a no-op.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Reports the specific property that changed, with new arguments built for each call.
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
