#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_LeaderVisa")]
	public partial class Team_LeaderVisa1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name arguments reused for every PropertyChanging event. Listeners learn
		/// only that something on the object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _LeaderCode;
		
		private string _ResourcesCode;
		
		private string _ResourcesName;
		
		private System.Nullable<int> _VisaState;
		
		private System.Nullable<int> _IsVisa;
		
		private System.Nullable<int> _IsHurried;
		
	#region 可扩展性方法定义
    partial void OnCreated();
    partial void OnIdChanging(long value);
    partial void OnIdChanged();
    partial void OnLeaderCodeChanging(string value);
    partial void OnLeaderCodeChanged();
    partial void OnResourcesCodeChanging(string value);
    partial void OnResourcesCodeChanged();
    partial void OnResourcesNameChanging(string value);
    partial void OnResourcesNameChanged();
    partial void OnVisaStateChanging(System.Nullable<int> value);
    partial void OnVisaStateChanged();
    partial void OnIsVisaChanging(System.Nullable<int> value);
    partial void OnIsVisaChanged();
    partial void OnIsHurriedChanging(System.Nullable<int> value);
    partial void OnIsHurriedChanged();
    #endregion
		
		public Team_LeaderVisa1()
		{
			// There is no entity reference to initialise, so the constructor only calls the
			// OnCreated hook.
			OnCreated();
		}
		
		/// <summary>
		/// Primary key without IsDbGenerated: nothing here assigns it, so a new object keeps 0
		/// until the caller sets a unique value before saving.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// LeaderCode and ResourcesCode are both mapped NOT NULL, yet the setters themselves do not
		/// check for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string LeaderCode
		{
			get
			{
				return this._LeaderCode;
			}
			set
			{
				// The comparison is by string value, so assigning an equal string raises nothing
				// and calls no hooks.
				if ((this._LeaderCode != value))
				{
					this.OnLeaderCodeChanging(value);
					this.SendPropertyChanging();
					this._LeaderCode = value;
					this.SendPropertyChanged("LeaderCode");
					this.OnLeaderCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ResourcesCode
		{
			get
			{
				return this._ResourcesCode;
			}
			set
			{
				if ((this._ResourcesCode != value))
				{
					this.OnResourcesCodeChanging(value);
					this.SendPropertyChanging();
					this._ResourcesCode = value;
					this.SendPropertyChanged("ResourcesCode");
					this.OnResourcesCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourcesName", DbType="VarChar(100)")]
		public string ResourcesName
		{
			get
			{
				return this._ResourcesName;
			}
			set
			{
				if ((this._ResourcesName != value))
				{
					this.OnResourcesNameChanging(value);
					this.SendPropertyChanging();
					this._ResourcesName = value;
					this.SendPropertyChanged("ResourcesName");
					this.OnResourcesNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisaState", DbType="Int")]
		public System.Nullable<int> VisaState
		{
			get
			{
				return this._VisaState;
			}
			set
			{
				// Lifted nullable comparison: setting VisaState from null to null does nothing,
				// while from null to 1 it raises both events.
				if ((this._VisaState != value))
				{
					this.OnVisaStateChanging(value);
					this.SendPropertyChanging();
					this._VisaState = value;
					this.SendPropertyChanged("VisaState");
					this.OnVisaStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisa", DbType="Int")]
		public System.Nullable<int> IsVisa
		{
			get
			{
				return this._IsVisa;
			}
			set
			{
				if ((this._IsVisa != value))
				{
					this.OnIsVisaChanging(value);
					this.SendPropertyChanging();
					this._IsVisa = value;
					this.SendPropertyChanged("IsVisa");
					this.OnIsVisaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHurried", DbType="Int")]
		public System.Nullable<int> IsHurried
		{
			get
			{
				return this._IsHurried;
			}
			set
			{
				if ((this._IsHurried != value))
				{
					this.OnIsHurriedChanging(value);
					this.SendPropertyChanging();
					this._IsHurried = value;
					this.SendPropertyChanged("IsHurried");
					this.OnIsHurriedChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called only when a listener is attached. The same shared arguments go out regardless of
		/// which property is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments carrying the property name each time, so listeners can tell which
		/// property changed.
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
