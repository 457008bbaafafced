/*
 * Maps rows of dbo.Mem_RuleUse to objects for LINQ to SQL. Each row holds a name, an optional
 * amount and points value, two int type columns, an optional date range, an int IsValid column and
 * audit columns. The class has no associations, only fields plus change-notifying properties. LINQ
 * to SQL writes the private fields directly when it loads a row. Later edits through the setters
 * raise PropertyChanging, then PropertyChanged, so a DataContext can find modified rows and save
 * them.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_RuleUse")]
	public partial class Mem_RuleUse : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every setter reuses this shared args instance with no property name. The tracker only
		/// needs to know that the object is about to change, so a new instance per change would
		/// tell it nothing more.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RuleId;
		
		private string _Name;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<int> _Points;
		
		private int _Tpye;
		
		private int _RuleType;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private int _IsValid;
		
		private string _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private string _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		/// <summary>
		/// Nothing to wire up here: with no EntitySet members, every field keeps its default until
		/// a row is loaded or the caller assigns it.
		/// </summary>
		public Mem_RuleUse()
		{
		}
		
		/// <summary>
		/// RuleId is generated by the database. After the insert, SubmitChanges reads the identity
		/// back into _RuleId, so code needing the new key must read it after submitting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RuleId
		{
			get
			{
				return this._RuleId;
			}
			set
			{
				if ((this._RuleId != value))
				{
					this.SendPropertyChanging();
					this._RuleId = value;
					this.SendPropertyChanged("RuleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// Decimal equality ignores scale, so setting 5.00 over a stored 5.0 compares equal and
		/// raises nothing. The column keeps two decimal places, so a value with more places is
		/// stored with only two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Null and 0 are different values here. Moving Points from null to 0 makes the lifted !=
		/// true and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Points", DbType="Int")]
		public System.Nullable<int> Points
		{
			get
			{
				return this._Points;
			}
			set
			{
				if ((this._Points != value))
				{
					this.SendPropertyChanging();
					this._Points = value;
					this.SendPropertyChanged("Points");
				}
			}
		}
		
		/// <summary>
		/// The attribute gives no Name, so LINQ to SQL uses the member name Tpye as the column
		/// name. Renaming the property alone would bind it to a different column unless Name is
		/// added to the attribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tpye", DbType="Int NOT NULL")]
		public int Tpye
		{
			get
			{
				return this._Tpye;
			}
			set
			{
				if ((this._Tpye != value))
				{
					this.SendPropertyChanging();
					this._Tpye = value;
					this.SendPropertyChanged("Tpye");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleType", DbType="Int NOT NULL")]
		public int RuleType
		{
			get
			{
				return this._RuleType;
			}
			set
			{
				if ((this._RuleType != value))
				{
					this.SendPropertyChanging();
					this._RuleType = value;
					this.SendPropertyChanged("RuleType");
				}
			}
		}
		
		/// <summary>
		/// Null is a valid stored value for both ends of the range. Moving from null to a date, or
		/// back, counts as a change.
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
		
		/// <summary>
		/// Stored as a NOT NULL int rather than a bit, so any int value round-trips and the setter
		/// accepts all of them.
		/// </summary>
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
		
		/// <summary>
		/// The column is NOT NULL, so a null here makes the database reject the insert when changes
		/// are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				if ((this._CreatedBy != value))
				{
					this.SendPropertyChanging();
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable DateTime starts at DateTime.MinValue. That date lies before the earliest
		/// value the SQL Server datetime type accepts, so it must be set before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="VarChar(50)")]
		public string ModifiedBy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised before every column write, so a subscribed DataContext can copy the
				// original values while they are still unchanged.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Each raise gets a new args object because it carries the property name, unlike
				// the shared Changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
