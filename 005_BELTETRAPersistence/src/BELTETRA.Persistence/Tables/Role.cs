/*
 * Maps dbo.Role for LINQ to SQL as a Guid key plus two child collections, Role_Function and
 * Employee_Role, each matched on RoleId. The constructor wires each EntitySet to attach and detach
 * callbacks, so adding or removing a child sets or clears that child's Role reference. The RoleId
 * setter raises PropertyChanging and PropertyChanged around a real change so a DataContext can
 * track it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Role")]
	public partial class Role : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RoleId;
		
		private EntitySet<Role_Function> _Role_Function;
		
		private EntitySet<Employee_Role> _Employee_Role;
		
		public Role()
		{
			// The sets are created here, before any load, and each gets its own pair of callbacks.
			this._Employee_Role = new EntitySet<Employee_Role>(new Action<Employee_Role>(this.attach_Employee_Role), new Action<Employee_Role>(this.detach_Employee_Role));
			this._Role_Function = new EntitySet<Role_Function>(new Action<Role_Function>(this.attach_Role_Function), new Action<Role_Function>(this.detach_Role_Function));
		}
		
		/// <summary>
		/// RoleId is not database-generated, so the INSERT sends the Guid exactly as it stands. The
		/// caller must choose it before submitting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					this.SendPropertyChanging();
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_Role_Function", Storage="_Role_Function", ThisKey="RoleId", OtherKey="RoleId")]
		public EntitySet<Role_Function> Role_Function
		{
			get
			{
				return this._Role_Function;
			}
			set
			{
				// Assign swaps the set's contents, running detach for each removed child and
				// attach for each added one.
				this._Role_Function.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_Employee_Role", Storage="_Employee_Role", ThisKey="RoleId", OtherKey="RoleId")]
		public EntitySet<Employee_Role> Employee_Role
		{
			get
			{
				return this._Employee_Role;
			}
			set
			{
				this._Employee_Role.Assign(value);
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
		/// Runs when a Role_Function is added to this role's set. Setting entity.Role keeps the
		/// child's side of the link in step with the set.
		/// </summary>
		private void attach_Role_Function(Role_Function entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		private void detach_Role_Function(Role_Function entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
		
		private void attach_Employee_Role(Employee_Role entity)
		{
			this.SendPropertyChanging();
			entity.Role = this;
		}
		
		/// <summary>
		/// Runs when an Employee_Role leaves the set. PropertyChanging is raised first so listeners
		/// see this role as about to change before the child is unlinked.
		/// </summary>
		private void detach_Employee_Role(Employee_Role entity)
		{
			this.SendPropertyChanging();
			entity.Role = null;
		}
	}
}
#pragma warning restore 1591
