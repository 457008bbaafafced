/*
 * Maps rows of dbo.Employee_Role for LINQ to SQL; each row pairs one Employee with an optional
 * Role. Both links are foreign-key references. The Employee and Role setters detach the row from
 * the old parent's Employee_Role collection, attach it to the new one and copy the parent's key
 * into the matching id field. Once the Employee reference has been loaded or assigned, setting
 * EmployeeId directly throws, so that key and its reference cannot drift apart. RoleId has no such
 * check, and writing it directly leaves the Role reference as it is.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Employee_Role")]
	public partial class Employee_Role : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Employee_Role_Id;
		
		private System.Guid _EmployeeId;
		
		private EntityRef<Employee> _Employee;
		
		private System.Nullable<System.Guid> _RoleId;
		
		private System.Nullable<System.Guid> _CreatedBy;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private System.Nullable<int> _Authority;
		
		private EntityRef<Role> _Role;
		
		/// <summary>
		/// Both references start unloaded, so the first assignment to either one always runs its
		/// setter body, even when the value is null.
		/// </summary>
		public Employee_Role()
		{
			this._Role = default(EntityRef<Role>);
			this._Employee = default(EntityRef<Employee>);
		}
		
		/// <summary>
		/// Not generated by the database, so the caller must supply a new Guid before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee_Role_Id", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid Employee_Role_Id
		{
			get
			{
				return this._Employee_Role_Id;
			}
			set
			{
				if ((this._Employee_Role_Id != value))
				{
					this.SendPropertyChanging();
					this._Employee_Role_Id = value;
					this.SendPropertyChanged("Employee_Role_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
				if ((this._EmployeeId != value))
				{
					// Changing the raw key while an Employee is loaded or assigned would leave the
					// two out of step, so the setter refuses; assign Employee instead.
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Employee_Role", Storage="_Employee", ThisKey="EmployeeId", OtherKey="EmployeeId", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				// The second test lets the first assignment through even when the new value equals
				// the current unloaded one, such as null.
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the row is removed from the old employee's
						// collection, so if that removal sets Employee back to null on this row,
						// the nested call finds nothing to change and returns.
						this._Employee.Entity = null;
						previousValue.Employee_Role.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Employee_Role.Add(this);
						// Writing the field directly bypasses the EmployeeId setter, whose guard
						// would throw now that the reference holds a value.
						this._EmployeeId = value.EmployeeId;
					}
					else
					{
						// Clearing the reference resets the key to the default Guid, because this
						// column is not nullable.
						this._EmployeeId = default(System.Guid);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> RoleId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Authority", DbType="Int")]
		public System.Nullable<int> Authority
		{
			get
			{
				return this._Authority;
			}
			set
			{
				if ((this._Authority != value))
				{
					this.SendPropertyChanging();
					this._Authority = value;
					this.SendPropertyChanged("Authority");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_Employee_Role", Storage="_Role", ThisKey="RoleId", OtherKey="RoleId", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Role.Entity = null;
						previousValue.Employee_Role.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						value.Employee_Role.Add(this);
						this._RoleId = value.RoleId;
					}
					else
					{
						// RoleId is nullable, so clearing Role leaves it null rather than a
						// default Guid.
						this._RoleId = default(System.Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Role");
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
#pragma warning restore 1591
