/*
 * Maps rows of dbo.Functions for LINQ to SQL. Each row belongs to one App through a foreign-key
 * reference and owns a collection of Role_Function rows joined on FunctionId. The App setter moves
 * the row between App.Functions collections and copies the app's key into AppId, while the AppId
 * setter refuses direct changes once App is loaded or assigned. The Role_Function collection's
 * handlers set or clear each child's Functions reference. Every column setter raises
 * PropertyChanging before storing and PropertyChanged after, and does so only when the value
 * differs.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Functions")]
	public partial class Functions : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name argument object is reused by each PropertyChanging event, so a change
		/// costs no allocation.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _FunctionId;
		
		private System.Guid _AppId;
		
		private EntitySet<Role_Function> _Role_Function;
		
		private EntityRef<App> _App;
		
		private string _Code;
		
		private string _Detail;
		
		private System.Nullable<int> _IsAuto;
		
		private System.Nullable<int> _IsMenu;
		
		private System.Nullable<int> _IsParent;
		
		private System.Nullable<System.Guid> _ParentId;
		
		private System.Nullable<int> _IsAvailable;
		
		private string _Url;
		
		private string _Domain;
		
		private System.Nullable<int> _SortOrder;
		
		public Functions()
		{
			// The set calls attach_Role_Function when an item is added and detach_Role_Function
			// when one is removed; the App reference starts out unloaded.
			this._Role_Function = new EntitySet<Role_Function>(new Action<Role_Function>(this.attach_Role_Function), new Action<Role_Function>(this.detach_Role_Function));
			this._App = default(EntityRef<App>);
		}
		
		/// <summary>
		/// The primary key is not generated by the database, so a Guid must be assigned before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid FunctionId
		{
			get
			{
				return this._FunctionId;
			}
			set
			{
				if ((this._FunctionId != value))
				{
					this.SendPropertyChanging();
					this._FunctionId = value;
					this.SendPropertyChanged("FunctionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid AppId
		{
			get
			{
				return this._AppId;
			}
			set
			{
				if ((this._AppId != value))
				{
					// Once App is loaded or assigned, a direct key change would contradict it, so
					// this throws ForeignKeyReferenceAlreadyHasValueException; change the App
					// property instead.
					if (this._App.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AppId = value;
					this.SendPropertyChanged("AppId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Functions_Role_Function", Storage="_Role_Function", ThisKey="FunctionId", OtherKey="FunctionId")]
		public EntitySet<Role_Function> Role_Function
		{
			get
			{
				return this._Role_Function;
			}
			set
			{
				this._Role_Function.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="App_Functions", Storage="_App", ThisKey="AppId", OtherKey="AppId", IsForeignKey=true)]
		public App App
		{
			get
			{
				return this._App.Entity;
			}
			set
			{
				App previousValue = this._App.Entity;
				// The body runs when the app actually changes, or on the first assignment while
				// the reference is still unloaded, even if the value is null.
				if (((previousValue != value) 
							|| (this._App.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old app's
						// collection, so a nested attempt to null it during Remove sees no change
						// and stops.
						this._App.Entity = null;
						previousValue.Functions.Remove(this);
					}
					this._App.Entity = value;
					if ((value != null))
					{
						// Adding the row to the new app's collection and copying that app's AppId
						// keep both sides and the key consistent; the field is written directly to
						// skip the AppId guard.
						value.Functions.Add(this);
						this._AppId = value.AppId;
					}
					else
					{
						// With no app, the non-nullable key falls back to the default Guid.
						this._AppId = default(System.Guid);
					}
					this.SendPropertyChanged("App");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="VarChar(50)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Detail", DbType="NVarChar(100)")]
		public string Detail
		{
			get
			{
				return this._Detail;
			}
			set
			{
				if ((this._Detail != value))
				{
					this.SendPropertyChanging();
					this._Detail = value;
					this.SendPropertyChanged("Detail");
				}
			}
		}
		
		/// <summary>
		/// Nullable ints are compared with the lifted != operator, so 0 and null count as different
		/// values, and switching between them raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAuto", DbType="Int")]
		public System.Nullable<int> IsAuto
		{
			get
			{
				return this._IsAuto;
			}
			set
			{
				if ((this._IsAuto != value))
				{
					this.SendPropertyChanging();
					this._IsAuto = value;
					this.SendPropertyChanged("IsAuto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMenu", DbType="Int")]
		public System.Nullable<int> IsMenu
		{
			get
			{
				return this._IsMenu;
			}
			set
			{
				if ((this._IsMenu != value))
				{
					this.SendPropertyChanging();
					this._IsMenu = value;
					this.SendPropertyChanged("IsMenu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsParent", DbType="Int")]
		public System.Nullable<int> IsParent
		{
			get
			{
				return this._IsParent;
			}
			set
			{
				if ((this._IsParent != value))
				{
					this.SendPropertyChanging();
					this._IsParent = value;
					this.SendPropertyChanged("IsParent");
				}
			}
		}
		
		/// <summary>
		/// ParentId is a plain column with no association mapped here, so nothing keeps it in step
		/// with another row; callers set it themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvailable", DbType="Int")]
		public System.Nullable<int> IsAvailable
		{
			get
			{
				return this._IsAvailable;
			}
			set
			{
				if ((this._IsAvailable != value))
				{
					this.SendPropertyChanging();
					this._IsAvailable = value;
					this.SendPropertyChanged("IsAvailable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", DbType="VarChar(200)")]
		public string Url
		{
			get
			{
				return this._Url;
			}
			set
			{
				if ((this._Url != value))
				{
					this.SendPropertyChanging();
					this._Url = value;
					this.SendPropertyChanged("Url");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Domain", DbType="VarChar(100)")]
		public string Domain
		{
			get
			{
				return this._Domain;
			}
			set
			{
				if ((this._Domain != value))
				{
					this.SendPropertyChanging();
					this._Domain = value;
					this.SendPropertyChanged("Domain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int")]
		public System.Nullable<int> SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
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
		
		/// <summary>
		/// PropertyChanging is raised on this function before the child's Functions reference is
		/// set to it, so the tracker records this row first.
		/// </summary>
		private void attach_Role_Function(Role_Function entity)
		{
			this.SendPropertyChanging();
			entity.Functions = this;
		}
		
		/// <summary>
		/// Clearing the child's reference mirrors its removal from the collection.
		/// </summary>
		private void detach_Role_Function(Role_Function entity)
		{
			this.SendPropertyChanging();
			entity.Functions = null;
		}
	}
}
#pragma warning restore 1591
