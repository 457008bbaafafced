#pragma warning disable 1591

namespace BELTETRA.Persistence.Comm {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_Term_Words")]
	public partial class Comm_Term_Words : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _WordId;
		
		private string _WordName;
		
		private string _Category;
		
		private string _Source;
		
		private System.DateTime _CreateTs;
		
		private System.DateTime _UpdateTs;

        private PropertyChangingEventHandler PropertyChangingEvent;

        private PropertyChangedEventHandler PropertyChangedEvent;
		#region 可扩展性方法定义
		partial void OnCreated();
		partial void OnWordIdChanging(long value);
		partial void OnWordIdChanged();
		partial void OnWordNameChanging(string value);
		partial void OnWordNameChanged();
		partial void OnCategoryChanging(string value);
		partial void OnCategoryChanged();
		partial void OnSourceChanging(string value);
		partial void OnSourceChanged();
		partial void OnCreateTsChanging(System.DateTime value);
		partial void OnCreateTsChanged();
		partial void OnUpdateTsChanging(System.DateTime value);
		partial void OnUpdateTsChanged();
    	#endregion

		public Comm_Term_Words()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WordId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long WordId
		{
			get
			{
				return this._WordId;
			}
			set
			{
				if ((this._WordId != value))
				{
					this.OnWordIdChanging(value);
					this.SendPropertyChanging();
					this._WordId = value;
					this.SendPropertyChanged("WordId");
					this.OnWordIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WordName", DbType="Char(200) NOT NULL", CanBeNull=false)]
		public string WordName
		{
			get
			{
				return this._WordName;
			}
			set
			{
				if ((this._WordName != value))
				{
					this.OnWordNameChanging(value);
					this.SendPropertyChanging();
					this._WordName = value;
					this.SendPropertyChanged("WordName");
					this.OnWordNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="Char(20) NOT NULL", CanBeNull=false)]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					this.OnCategoryChanging(value);
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
					this.OnCategoryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="VarChar(200)")]
		public string Source
		{
			get
			{
				return this._Source;
			}
			set
			{
				if ((this._Source != value))
				{
					this.OnSourceChanging(value);
					this.SendPropertyChanging();
					this._Source = value;
					this.SendPropertyChanged("Source");
					this.OnSourceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTs", DbType="DateTime NOT NULL")]
		public System.DateTime CreateTs
		{
			get
			{
				return this._CreateTs;
			}
			set
			{
				if ((this._CreateTs != value))
				{
					this.OnCreateTsChanging(value);
					this.SendPropertyChanging();
					this._CreateTs = value;
					this.SendPropertyChanged("CreateTs");
					this.OnCreateTsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateTs", DbType="DateTime NOT NULL")]
		public System.DateTime UpdateTs
		{
			get
			{
				return this._UpdateTs;
			}
			set
			{
				if ((this._UpdateTs != value))
				{
					this.OnUpdateTsChanging(value);
					this.SendPropertyChanging();
					this._UpdateTs = value;
					this.SendPropertyChanged("UpdateTs");
					this.OnUpdateTsChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler h = this.PropertyChangingEvent;
				PropertyChangingEventHandler h2;
				do {
					h2 = h;
					PropertyChangingEventHandler h3 = (PropertyChangingEventHandler) System.Delegate.Combine(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, h3, h2);
				} while ((h != h2));
			}
			remove
			{
				PropertyChangingEventHandler h = this.PropertyChangingEvent;
				PropertyChangingEventHandler h2;
				do {
					h2 = h;
					PropertyChangingEventHandler h3 = (PropertyChangingEventHandler) System.Delegate.Remove(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, h3, h2);
				} while ((h != h2));
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler h = this.PropertyChangedEvent;
				PropertyChangedEventHandler h2;
				do {
					h2 = h;
					PropertyChangedEventHandler h3 = (PropertyChangedEventHandler) System.Delegate.Combine(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, h3, h2);
				} while ((h != h2));
			}
			remove
			{
				PropertyChangedEventHandler h = this.PropertyChangedEvent;
				PropertyChangedEventHandler h2;
				do {
					h2 = h;
					PropertyChangedEventHandler h3 = (PropertyChangedEventHandler) System.Delegate.Remove(h2, value);
					h = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.PropertyChangedEvent, h3, h2);
				} while ((h != h2));
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChangingEvent != null))
			{
				this.PropertyChangingEvent(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChangedEvent != null))
			{
				this.PropertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace BELTETRA.Persistence.Comm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CCTDB")]
	public partial class CommonDataContext : System.Data.Linq.DataContext
	{
		
		#region 可扩展性方法定义
		partial void OnCreated();
    	#endregion

		public CommonDataContext(string connection) : 
				base(connection)
		{
			OnCreated();
		}
		
		public CommonDataContext(System.Data.IDbConnection connection) : 
				base(connection)
		{
			OnCreated();
		}
		
		public CommonDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CommonDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
	}

	public partial class Comm_Term_RelationObjResult
	{
		
		private System.Nullable<int> _ErrorNumber;
		
		private string _ErrorMessage;
		#region 可扩展性方法定义
		partial void OnCreated();
		partial void OnErrorNumberChanging(System.Nullable<int> value);
		partial void OnErrorNumberChanged();
		partial void OnErrorMessageChanging(string value);
		partial void OnErrorMessageChanged();
    	#endregion
		public Comm_Term_RelationObjResult()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNumber", DbType="Int")]
		public System.Nullable<int> ErrorNumber
		{
			get
			{
				return this._ErrorNumber;
			}
			set
			{
				if ((this._ErrorNumber != value))
				{
					this.OnErrorNumberChanging(value);
					this._ErrorNumber = value;
					this.OnErrorNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMessage", DbType="NVarChar(4000)")]
		public string ErrorMessage
		{
			get
			{
				return this._ErrorMessage;
			}
			set
			{
				if ((this._ErrorMessage != value))
				{
					this.OnErrorMessageChanging(value);
					this._ErrorMessage = value;
					this.OnErrorMessageChanged();
				}
			}
		}
	}
	
	public partial class Comm_Term_TaskInsertResult
	{
		
		private System.Nullable<int> _ErrorNumber;
		
		private string _ErrorMessage;
		#region 可扩展性方法定义
		partial void OnCreated();
		partial void OnErrorNumberChanging(System.Nullable<int> value);
		partial void OnErrorNumberChanged();
		partial void OnErrorMessageChanging(string value);
		partial void OnErrorMessageChanged();
    	#endregion
		public Comm_Term_TaskInsertResult()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNumber", DbType="Int")]
		public System.Nullable<int> ErrorNumber
		{
			get
			{
				return this._ErrorNumber;
			}
			set
			{
				if ((this._ErrorNumber != value))
				{
					this.OnErrorNumberChanging(value);
					this._ErrorNumber = value;
					this.OnErrorNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMessage", DbType="NVarChar(4000)")]
		public string ErrorMessage
		{
			get
			{
				return this._ErrorMessage;
			}
			set
			{
				if ((this._ErrorMessage != value))
				{
					this.OnErrorMessageChanging(value);
					this._ErrorMessage = value;
					this.OnErrorMessageChanged();
				}
			}
		}
	}
}

namespace BELTETRA.Persistence.Comm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class CommonDataContext : System.Data.Linq.DataContext
	{
		public CommonDataContext() : 
				base(global::BELTETRA.Persistence.Properties.Settings.Default.CCTDBConnectionString1)
		{
			OnCreated();
		}
	}
}

namespace BELTETRA.Persistence.Comm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class CommonDataContext
    {     

        public System.Data.Linq.Table<Picture> Picture
        {
            get
            {
                return this.GetTable<Picture>();
            }
        }
    }
}
#pragma warning restore 1591
