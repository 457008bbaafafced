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
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _FunctionId;
		
		private System.Guid _AppId;
		
		private EntitySet<Role_Function> _Role_Function;
		
		private EntityRef<App> _App;
		
		public Functions()
		{
			this._Role_Function = new EntitySet<Role_Function>(new Action<Role_Function>(this.attach_Role_Function), new Action<Role_Function>(this.detach_Role_Function));
			this._App = default(EntityRef<App>);
		}
		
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
				if (((previousValue != value) 
							|| (this._App.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._App.Entity = null;
						previousValue.Functions.Remove(this);
					}
					this._App.Entity = value;
					if ((value != null))
					{
						value.Functions.Add(this);
						this._AppId = value.AppId;
					}
					else
					{
						this._AppId = default(System.Guid);
					}
					this.SendPropertyChanged("App");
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
		
		private void attach_Role_Function(Role_Function entity)
		{
			this.SendPropertyChanging();
			entity.Functions = this;
		}
		
		private void detach_Role_Function(Role_Function entity)
		{
			this.SendPropertyChanging();
			entity.Functions = null;
		}
	}
}
#pragma warning restore 1591
