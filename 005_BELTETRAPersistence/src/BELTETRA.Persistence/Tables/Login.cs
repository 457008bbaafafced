/*
 * Maps each row of the dbo.Login table to an object through LINQ to SQL attributes, with one
 * field-backed property per column and one reference to an Employee. Every column setter ignores
 * writes of an equal value; for any real change it raises PropertyChanging, stores the value, then
 * raises PropertyChanged, so a change tracker listening to these events sees each edit. The
 * Employee reference and the EmployeeId key are kept in step: assigning Employee rewrites the key
 * and moves this login between the Login collections of the old and new employees. Once that
 * reference has been loaded or assigned, the key can only be changed through Employee.
 */
namespace BELTETRA.Persistence
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	/// <summary>
	/// Both change interfaces are implemented so a listener such as a DataContext is told before
	/// and after each column value changes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Login")]
	public class Login : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The Storage names in the column attributes point at these fields, so LINQ to SQL reads
		/// and writes them directly when materializing rows, without going through the setters or
		/// their events.
		/// </summary>
		private System.Guid _LoginId;
		
		private string _Logincode;
		
		private string _Password;
		
		private int _IsVailable;
		
		private int _Times;
		
		private string _LastlyIP;
		
		private System.DateTime _LastlyTime;
		
		private System.Nullable<System.Guid> _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private System.DateTime _LastTime;
		
		private System.Nullable<System.Guid> _EmployeeId;
		
		private System.Nullable<System.Guid> _ModifiedBy;
		
		private System.DateTime _ModifiedDate;
		
		/// <summary>
		/// Holds the Employee reference, which may be loaded on demand or assigned; it starts empty
		/// with HasLoadedOrAssignedValue false.
		/// </summary>
		private EntityRef<Employee> _Employee;
		
		public Login()
		{
			this._Employee = default(EntityRef<Employee>);
		}
		
		/// <summary>
		/// Primary key column, so this value is the row's identity for updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginId", CanBeNull=false, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid LoginId
		{
			get
			{
				return this._LoginId;
			}
			set
			{
				// Equal values return early, so writing the current value raises no events and
				// records no change.
				if ((this._LoginId != value))
				{
					// Changing is raised while the old value is still in place, and Changed after
					// the new one is stored.
					this.SendPropertyChanging("LoginId");
					this._LoginId = value;
					this.SendPropertyChanged("LoginId");
				}
			}
		}
		
		/// <summary>
		/// String != compares contents, so a new string with the same text raises nothing, while
		/// null and an empty string count as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logincode", CanBeNull=false, DbType="NVarChar(50) NOT NULL")]
		public string Logincode
		{
			get
			{
				return this._Logincode;
			}
			set
			{
				if ((this._Logincode != value))
				{
					this.SendPropertyChanging("Logincode");
					this._Logincode = value;
					this.SendPropertyChanged("Logincode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", CanBeNull=false, DbType="NVarChar(50) NOT NULL")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging("Password");
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVailable", CanBeNull=false, DbType="Int NOT NULL")]
		public int IsVailable
		{
			get
			{
				return this._IsVailable;
			}
			set
			{
				if ((this._IsVailable != value))
				{
					this.SendPropertyChanging("IsVailable");
					this._IsVailable = value;
					this.SendPropertyChanged("IsVailable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Times", CanBeNull=false, DbType="Int NOT NULL")]
		public int Times
		{
			get
			{
				return this._Times;
			}
			set
			{
				if ((this._Times != value))
				{
					this.SendPropertyChanging("Times");
					this._Times = value;
					this.SendPropertyChanged("Times");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastlyIP", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string LastlyIP
		{
			get
			{
				return this._LastlyIP;
			}
			set
			{
				if ((this._LastlyIP != value))
				{
					this.SendPropertyChanging("LastlyIP");
					this._LastlyIP = value;
					this.SendPropertyChanged("LastlyIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastlyTime", CanBeNull=false, DbType="DateTime NOT NULL")]
		public System.DateTime LastlyTime
		{
			get
			{
				return this._LastlyTime;
			}
			set
			{
				if ((this._LastlyTime != value))
				{
					this.SendPropertyChanging("LastlyTime");
					this._LastlyTime = value;
					this.SendPropertyChanged("LastlyTime");
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison is lifted: null to null is equal and raises no events, while null to
		/// any Guid counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", CanBeNull=true, DbType="UniqueIdentifier")]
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
					this.SendPropertyChanging("CreatedBy");
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", CanBeNull=false, DbType="DateTime NOT NULL")]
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
					this.SendPropertyChanging("CreatedDate");
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastTime", CanBeNull=false, DbType="DateTime NOT NULL")]
		public System.DateTime LastTime
		{
			get
			{
				return this._LastTime;
			}
			set
			{
				if ((this._LastTime != value))
				{
					this.SendPropertyChanging("LastTime");
					this._LastTime = value;
					this.SendPropertyChanged("LastTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
				if ((this._EmployeeId != value))
				{
					// Once the Employee reference is loaded or assigned, changing the key on its
					// own would make it disagree with that object, so the write throws; change the
					// key by assigning Employee instead.
					if (this._Employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("EmployeeId");
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging("ModifiedBy");
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", CanBeNull=false, DbType="DateTime NOT NULL")]
		public System.DateTime ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key association: this row's EmployeeId matches the Employee row's EmployeeId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Login", Storage="_Employee", ThisKey="EmployeeId", OtherKey="EmployeeId", IsForeignKey=true)]
		public Employee Employee
		{
			get
			{
				return this._Employee.Entity;
			}
			set
			{
				Employee previousValue = this._Employee.Entity;
				// The body also runs when the reference has never been loaded or assigned, so
				// assigning null to a fresh login still marks the reference as assigned and clears
				// the key.
				if (((previousValue != value) 
							|| (this._Employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Employee");
					// The reference is cleared before the old employee's collection is touched, so
					// if that removal leads back into this setter, previousValue there is null and
					// the removal is not repeated.
					if ((previousValue != null))
					{
						this._Employee.Entity = null;
						previousValue.Login.Remove(this);
					}
					this._Employee.Entity = value;
					if ((value != null))
					{
						value.Login.Add(this);
						// The key is written to the field rather than through EmployeeId, whose
						// setter would throw now that the reference holds an assigned value; for
						// example, assigning an employee whose EmployeeId is G sets _EmployeeId to
						// G.
						this._EmployeeId = value.EmployeeId;
					}
					else
					{
						// Assigning null detaches the login and clears the foreign key to null.
						this._EmployeeId = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Employee");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers the call does nothing; derived classes may override it to add their
		/// own notification.
		/// </summary>
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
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
