/*
 * Maps rows of dbo.Hot_MergeProduct onto a LINQ to SQL entity holding a product's code, name,
 * price, departure and arrival cities, a begin and end time, a day count, a long text field, the
 * creator, the creation time and an int validity flag. Only Id, MergeProCode and ProductName are
 * NOT NULL; every other column is a nullable CLR type or a string. The setters follow one pattern:
 * skip equal values, raise PropertyChanging, store the value, then raise PropertyChanged with the
 * property's name. MergePrecept is the one column left out of optimistic concurrency checks.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_MergeProduct")]
	public class Hot_MergeProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty name is reused for all PropertyChanging raises to
		/// avoid an allocation on each change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _Id;
		
		private string _MergeProCode;
		
		private string _ProductName;
		
		private System.Nullable<decimal> _Price;
		
		private string _Departcity;
		
		private string _ArriveCity;

		private System.Nullable<System.DateTime> _Begintime;

		private System.Nullable<System.DateTime> _Endtime;

		private System.Nullable<int> _TravelDays;

		private string _MergePrecept;

		private System.Nullable<System.Guid> _CreatedBy;

		private System.Nullable<System.DateTime> _CreatedDate;

		private System.Nullable<int> _IsValid;


		/// <summary>
		/// This is an identity key: inserts omit it, and AutoSync.OnInsert writes the
		/// database-generated value back into _Id.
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
				// The guard keeps same-value assignments from raising events and marking the
				// entity changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// MergeProCode is required by the column definition and is limited to 50 characters; the
		/// setter checks neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MergeProCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string MergeProCode
		{
			get
			{
				return this._MergeProCode;
			}
			set
			{
				if ((this._MergeProCode != value))
				{
					this.SendPropertyChanging();
					this._MergeProCode = value;
					this.SendPropertyChanged("MergeProCode");
				}
			}
		}
		
		/// <summary>
		/// ProductName allows up to 500 characters and is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string ProductName
		{
			get
			{
				return this._ProductName;
			}
			set
			{
				if ((this._ProductName != value))
				{
					this.SendPropertyChanging();
					this._ProductName = value;
					this.SendPropertyChanged("ProductName");
				}
			}
		}
		
		/// <summary>
		/// SQL money keeps four decimal places, so a decimal with more places does not round-trip
		/// exactly through this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				// Lifted comparison: null versus 12.5 counts as a change, while null versus null
				// does not.
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Departcity", DbType="VarChar(50)")]
		public string Departcity
		{
			get
			{
				return this._Departcity;
			}
			set
			{
				if ((this._Departcity != value))
				{
					this.SendPropertyChanging();
					this._Departcity = value;
					this.SendPropertyChanged("Departcity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArriveCity", DbType="VarChar(50)")]
		public string ArriveCity
		{
			get
			{
				return this._ArriveCity;
			}
			set
			{
				if ((this._ArriveCity != value))
				{
					this.SendPropertyChanging();
					this._ArriveCity = value;
					this.SendPropertyChanged("ArriveCity");
				}
			}
		}
		
		/// <summary>
		/// Begintime and Endtime are independent nullable values, and this class enforces no order
		/// between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Begintime", DbType="DateTime")]
		public System.Nullable<System.DateTime> Begintime
		{
			get
			{
				return this._Begintime;
			}
			set
			{
				if ((this._Begintime != value))
				{
					this.SendPropertyChanging();
					this._Begintime = value;
					this.SendPropertyChanged("Begintime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Endtime", DbType="DateTime")]
		public System.Nullable<System.DateTime> Endtime
		{
			get
			{
				return this._Endtime;
			}
			set
			{
				if ((this._Endtime != value))
				{
					this.SendPropertyChanging();
					this._Endtime = value;
					this.SendPropertyChanged("Endtime");
				}
			}
		}
		
		/// <summary>
		/// TravelDays is stored on its own and is not computed here from Begintime and Endtime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelDays", DbType="Int")]
		public System.Nullable<int> TravelDays
		{
			get
			{
				return this._TravelDays;
			}
			set
			{
				if ((this._TravelDays != value))
				{
					this.SendPropertyChanging();
					this._TravelDays = value;
					this.SendPropertyChanged("TravelDays");
				}
			}
		}
		
		/// <summary>
		/// Text columns cannot be compared in an update's WHERE clause, so UpdateCheck.Never leaves
		/// MergePrecept out of the concurrency check, and a concurrent edit to it alone raises no
		/// change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MergePrecept", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string MergePrecept
		{
			get
			{
				return this._MergePrecept;
			}
			set
			{
				if ((this._MergePrecept != value))
				{
					this.SendPropertyChanging();
					this._MergePrecept = value;
					this.SendPropertyChanged("MergePrecept");
				}
			}
		}
		
		/// <summary>
		/// CreatedBy is a nullable Guid, so rows may have no creator recorded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreatedBy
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
		/// Unlike CreateDate in the heavy-buyer entity, this creation time is nullable and may be
		/// absent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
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
		
		/// <summary>
		/// IsValid is an int column rather than a bit, and this class gives its values no meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="Int")]
		public System.Nullable<int> IsValid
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires before the field changes, so a tracking DataContext can still capture the original
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Carries the changed property's name so listeners can react to that one column.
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
