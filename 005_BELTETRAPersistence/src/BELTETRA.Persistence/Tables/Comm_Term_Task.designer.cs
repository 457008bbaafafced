namespace BELTETRA.Persistence.Comm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_Term_Task")]
	public partial class Comm_Term_Task : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _TaskId;
		
		private string _Taxonomy;
		
		private string _SourceSql;
		
		private System.Nullable<int> _Status;
		
		private string _TaskTag;
		
		private System.Nullable<System.DateTime> _CreateTs;
		
		private System.Nullable<System.DateTime> _UpdateTs;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnTaskIdChanging(long value);
    partial void OnTaskIdChanged();
    partial void OnTaxonomyChanging(string value);
    partial void OnTaxonomyChanged();
    partial void OnSourceSqlChanging(string value);
    partial void OnSourceSqlChanged();
    partial void OnStatusChanging(System.Nullable<int> value);
    partial void OnStatusChanged();
    partial void OnTaskTagChanging(string value);
    partial void OnTaskTagChanged();
    partial void OnCreateTsChanging(System.Nullable<System.DateTime> value);
    partial void OnCreateTsChanged();
    partial void OnUpdateTsChanging(System.Nullable<System.DateTime> value);
    partial void OnUpdateTsChanged();
    #endregion
		
		public Comm_Term_Task()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this.OnTaskIdChanging(value);
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
					this.OnTaskIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Taxonomy", DbType="Char(20)")]
		public string Taxonomy
		{
			get
			{
				return this._Taxonomy;
			}
			set
			{
				if ((this._Taxonomy != value))
				{
					this.OnTaxonomyChanging(value);
					this.SendPropertyChanging();
					this._Taxonomy = value;
					this.SendPropertyChanged("Taxonomy");
					this.OnTaxonomyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceSql", DbType="VarChar(MAX)")]
		public string SourceSql
		{
			get
			{
				return this._SourceSql;
			}
			set
			{
				if ((this._SourceSql != value))
				{
					this.OnSourceSqlChanging(value);
					this.SendPropertyChanging();
					this._SourceSql = value;
					this.SendPropertyChanged("SourceSql");
					this.OnSourceSqlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskTag", DbType="Char(50)")]
		public string TaskTag
		{
			get
			{
				return this._TaskTag;
			}
			set
			{
				if ((this._TaskTag != value))
				{
					this.OnTaskTagChanging(value);
					this.SendPropertyChanging();
					this._TaskTag = value;
					this.SendPropertyChanged("TaskTag");
					this.OnTaskTagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTs", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateTs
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateTs", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateTs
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
