/*
 * Maps four SQL Server tables (Department, SubOrders_Relevance, SubOrdersType, SubOrdersDetail) to
 * LINQ to SQL entity classes and exposes them through SubOrdersDataContext. Each entity keeps one
 * private field per column. The Column attributes name that field as Storage, so the context reads
 * and writes the field directly when it materialises rows. Setters raise PropertyChanging before a
 * real change and PropertyChanged after it, which lets the context's change tracker notice edits
 * and send them as updates on SubmitChanges. No associations are declared between the entities, so
 * any link through their code columns is left to the queries that use them.
 */
using System;
using System.Data.Linq;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data.Linq.Provider;
using System.Linq.Expressions;

namespace BELTETRA.Persistence
{
	/// <summary>
	/// Row of dbo.Department: a database-assigned Id, a required code and an optional name. LINQ to
	/// SQL uses the parameterless constructor to create an instance for each row it reads.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Department")]
	public class Department : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every Department and reused for each notification. Its
		/// property name is empty, so a PropertyChanging subscriber learns that the object is about
		/// to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _DepartmentCode;
		
		private string _DepartmentName;
		
		public Department()
		{
		}
		
		/// <summary>
		/// Identity primary key. IsDbGenerated keeps the value out of INSERT statements, and
		/// AutoSync.OnInsert copies the key SQL Server assigned back into _Id after the insert. A
		/// new Department therefore shows 0 until SubmitChanges and the real key afterwards.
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
				// Assigning the value already held does nothing: no event fires, so the entity is
				// not marked as modified.
				if ((this._Id != value))
				{
					// Changing must fire before the field is written so a subscriber such as the
					// change tracker can still capture the old value; Changed follows and carries
					// the property name.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The column is declared NOT NULL with a 50-character limit, but the setter itself checks
		/// neither null nor length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string DepartmentCode
		{
			get
			{
				return this._DepartmentCode;
			}
			set
			{
				// String != compares by value and is case-sensitive, so replacing "hr" with "HR"
				// counts as a change, while assigning an equal string fires nothing.
				if ((this._DepartmentCode != value))
				{
					this.SendPropertyChanging();
					this._DepartmentCode = value;
					this.SendPropertyChanged("DepartmentCode");
				}
			}
		}
		
		/// <summary>
		/// Optional column of up to 150 characters; null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentName", DbType="VarChar(150)")]
		public string DepartmentName
		{
			get
			{
				return this._DepartmentName;
			}
			set
			{
				if ((this._DepartmentName != value))
				{
					this.SendPropertyChanging();
					this._DepartmentName = value;
					this.SendPropertyChanged("DepartmentName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires only when at least one handler is subscribed. Being protected virtual, it can be
		/// overridden by a subclass.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new event args on each call because they carry the name of the property that just
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Row of dbo.SubOrders_Relevance. Besides its own required code, it holds a SubOrdersTypeCode
	/// and a SubOrdersDetailCode. Both are optional, and their names and VarChar(50) type match the
	/// code columns of SubOrdersType and SubOrdersDetail, but no association ties these classes
	/// together.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubOrders_Relevance")]
	public class SubOrders_Relevance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _SubOrders_RelevanceCode;
		
		private string _SubOrdersTypeCode;
		
		private string _SubOrdersDetailCode;
		
		public SubOrders_Relevance()
		{
		}
		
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
		/// Required VarChar(50) NOT NULL column, unlike the two nullable codes below it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubOrders_RelevanceCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SubOrders_RelevanceCode
		{
			get
			{
				return this._SubOrders_RelevanceCode;
			}
			set
			{
				if ((this._SubOrders_RelevanceCode != value))
				{
					this.SendPropertyChanging();
					this._SubOrders_RelevanceCode = value;
					this.SendPropertyChanged("SubOrders_RelevanceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubOrdersTypeCode", DbType="VarChar(50)")]
		public string SubOrdersTypeCode
		{
			get
			{
				return this._SubOrdersTypeCode;
			}
			set
			{
				if ((this._SubOrdersTypeCode != value))
				{
					this.SendPropertyChanging();
					this._SubOrdersTypeCode = value;
					this.SendPropertyChanged("SubOrdersTypeCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubOrdersDetailCode", DbType="VarChar(50)")]
		public string SubOrdersDetailCode
		{
			get
			{
				return this._SubOrdersDetailCode;
			}
			set
			{
				if ((this._SubOrdersDetailCode != value))
				{
					this.SendPropertyChanging();
					this._SubOrdersDetailCode = value;
					this.SendPropertyChanged("SubOrdersDetailCode");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Row of dbo.SubOrdersType. It has the same layout and notification pattern as Department: an
	/// identity Id, a required 50-character code and an optional 150-character name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubOrdersType")]
	public class SubOrdersType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _SubOrdersTypeCode;
		
		private string _SubOrdersTypeName;
		
		public SubOrdersType()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubOrdersTypeCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SubOrdersTypeCode
		{
			get
			{
				return this._SubOrdersTypeCode;
			}
			set
			{
				if ((this._SubOrdersTypeCode != value))
				{
					this.SendPropertyChanging();
					this._SubOrdersTypeCode = value;
					this.SendPropertyChanged("SubOrdersTypeCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubOrdersTypeName", DbType="VarChar(150)")]
		public string SubOrdersTypeName
		{
			get
			{
				return this._SubOrdersTypeName;
			}
			set
			{
				if ((this._SubOrdersTypeName != value))
				{
					this.SendPropertyChanging();
					this._SubOrdersTypeName = value;
					this.SendPropertyChanged("SubOrdersTypeName");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Row of dbo.SubOrdersDetail: identity Id, required code, optional name, Departmentcode, a
	/// remark of up to 500 characters, and two nullable int columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubOrdersDetail")]
	public class SubOrdersDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _SubOrdersDetailCode;
		
		private string _SubOrdersName;
		
		/// <summary>
		/// Same VarChar(50) type as Department.DepartmentCode, but nullable and not mapped as an
		/// association, so queries must join on it explicitly.
		/// </summary>
		private string _Departmentcode;
		
		private string _Remark;
		
		private System.Nullable<int> _IsValid;
		
		private System.Nullable<int> _XmlKey;
		
		public SubOrdersDetail()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubOrdersDetailCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SubOrdersDetailCode
		{
			get
			{
				return this._SubOrdersDetailCode;
			}
			set
			{
				if ((this._SubOrdersDetailCode != value))
				{
					this.SendPropertyChanging();
					this._SubOrdersDetailCode = value;
					this.SendPropertyChanged("SubOrdersDetailCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubOrdersName", DbType="VarChar(150)")]
		public string SubOrdersName
		{
			get
			{
				return this._SubOrdersName;
			}
			set
			{
				if ((this._SubOrdersName != value))
				{
					this.SendPropertyChanging();
					this._SubOrdersName = value;
					this.SendPropertyChanged("SubOrdersName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Departmentcode", DbType="VarChar(50)")]
		public string Departmentcode
		{
			get
			{
				return this._Departmentcode;
			}
			set
			{
				if ((this._Departmentcode != value))
				{
					this.SendPropertyChanging();
					this._Departmentcode = value;
					this.SendPropertyChanged("Departmentcode");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="Int")]
		public System.Nullable<int> IsValid
		{
			get
			{
				return this._IsValid;
			}
			set
			{
				// Lifted comparison on int?: null against null counts as equal and fires nothing,
				// while null against 0 counts as a change.
				if ((this._IsValid != value))
				{
					this.SendPropertyChanging();
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XmlKey", DbType="Int")]
		public System.Nullable<int> XmlKey
		{
			get
			{
				return this._XmlKey;
			}
			set
			{
				if ((this._XmlKey != value))
				{
					this.SendPropertyChanging();
					this._XmlKey = value;
					this.SendPropertyChanged("XmlKey");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Unit of work for the four tables above: an instance tracks the entities it loads and sends
	/// inserts, updates and deletes when SubmitChanges is called. DatabaseAttribute names CCTDB as
	/// the database this mapping belongs to.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CCTDB")]
	public class SubOrdersDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Built once and shared by every context created through the first three constructors.
		/// AttributeMappingSource derives table and column mappings from the Table and Column
		/// attributes on the entity classes, so editing an attribute changes the SQL produced.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads its connection string from the CCTDBConnectionString1 application setting.
		/// </summary>
		public SubOrdersDataContext() : 
				base(global::BELTETRA.Persistence.Properties.Settings.Default.CCTDBConnectionString1, mappingSource)
		{
		}
		
		public SubOrdersDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public SubOrdersDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Lets the caller supply a different mapping source for this instance only. The parameter
		/// shadows the static field, so the shared mapping is left untouched.
		/// </summary>
		public SubOrdersDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public SubOrdersDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each read asks the context for Table&lt;Department&gt;. Queries written against it are
		/// translated to SQL on dbo.Department, and InsertOnSubmit or DeleteOnSubmit on it queue
		/// rows for the next SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<Department> Department
		{
			get
			{
				return this.GetTable<Department>();
			}
		}
		
		public System.Data.Linq.Table<SubOrders_Relevance> SubOrders_Relevance
		{
			get
			{
				return this.GetTable<SubOrders_Relevance>();
			}
		}
		
		public System.Data.Linq.Table<SubOrdersType> SubOrdersType
		{
			get
			{
				return this.GetTable<SubOrdersType>();
			}
		}
		
		public System.Data.Linq.Table<SubOrdersDetail> SubOrdersDetail
		{
			get
			{
				return this.GetTable<SubOrdersDetail>();
			}
		}
	}
}
