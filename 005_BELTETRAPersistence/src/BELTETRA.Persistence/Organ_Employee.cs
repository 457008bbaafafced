/*
 * Maps a row of dbo.Organ_Employee for LINQ to SQL, linking an organ to an employee by Guid keys,
 * with creator and creation-time columns. Scalar setters raise changing and changed notifications
 * only on a real change. The Organ and Employee associations work in the same way: a setter
 * detaches the row from the old parent's Organ_Employee collection, attaches it to the new one and
 * copies that parent's key. Writing OrganId or EmployeeId directly is refused once the matching
 * reference is loaded or assigned.
 */
namespace BELTETRA.Persistence {
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name = "dbo.Organ_Employee")]
	public class Organ_Employee : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// The primary key is not marked as database generated, so whatever value is set here is
		/// the value that gets inserted.
		/// </summary>
		private Guid organ_Employee_Id;
		private Guid organId;
		private Guid employeeId;
		private Guid? createdBy;
		/// <summary>
		/// This field is not nullable and starts at the default DateTime. It must be set before
		/// insert, because that default lies below the range a SQL Server DateTime column accepts.
		/// </summary>
		private DateTime createdDate;
		private EntityRef<Employee> employee;
		private EntityRef<Organ> organ;

        /// <summary>
        /// Initializes a new instance of the <see cref="Organ_Employee"/> class.
        /// </summary>
		public Organ_Employee()
		{
			employee = default(EntityRef<Employee>);
			organ = default(EntityRef<Organ>);
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Wrapper for Organ_Employee_Id field.</summary>
		[Column(Name = "Organ_Employee_Id", Storage = "organ_Employee_Id", CanBeNull = false, DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
		public Guid Organ_Employee_Id {
			get {
				return organ_Employee_Id;
			}
			set {
				if (organ_Employee_Id != value) {
					SendPropertyChanging("Organ_Employee_Id");
					organ_Employee_Id = value;
					SendPropertyChanged("Organ_Employee_Id");
				}
			}
		}

		/// <summary>Wrapper for OrganId field.</summary>
		[Column(Name = "OrganId", Storage = "organId", CanBeNull = false, DbType = "UniqueIdentifier NOT NULL")]
		public Guid OrganId {
			get {
				return organId;
			}
			set {
				if (organId != value) {
					// Throws ForeignKeyReferenceAlreadyHasValueException instead of letting
					// organId diverge from the Organ entity already held in the reference.
					if (organ.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("OrganId");
					organId = value;
					SendPropertyChanged("OrganId");
				}
			}
		}

		/// <summary>Wrapper for EmployeeId field.</summary>
		[Column(Name = "EmployeeId", Storage = "employeeId", CanBeNull = false, DbType = "UniqueIdentifier NOT NULL")]
		public Guid EmployeeId {
			get {
				return employeeId;
			}
			set {
				if (employeeId != value) {
					if (employee.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("EmployeeId");
					employeeId = value;
					SendPropertyChanged("EmployeeId");
				}
			}
		}

		/// <summary>Wrapper for CreatedBy field.</summary>
		[Column(Name = "CreatedBy", Storage = "createdBy", CanBeNull = true, DbType = "UniqueIdentifier")]
		public Guid? CreatedBy {
			get {
				return createdBy;
			}
			set {
				// This is a lifted Nullable comparison. Null against null counts as equal and
				// raises nothing, while null against any Guid counts as a change.
				if (createdBy != value) {
					SendPropertyChanging("CreatedBy");
					createdBy = value;
					SendPropertyChanged("CreatedBy");
				}
			}
		}

		/// <summary>Wrapper for CreatedDate field.</summary>
		[Column(Name = "CreatedDate", Storage = "createdDate", CanBeNull = false, DbType = "DateTime NOT NULL")]
		public DateTime CreatedDate {
			get {
				return createdDate;
			}
			set {
				if (createdDate != value) {
					SendPropertyChanging("CreatedDate");
					createdDate = value;
					SendPropertyChanged("CreatedDate");
				}
			}
		}

		/// <summary>Wrapper for Employee field.</summary>
		[Association(Name = "Employee_Organ_Employee", Storage = "employee", ThisKey = "EmployeeId", OtherKey = "EmployeeId", IsForeignKey = true)]
		public Employee Employee {
			get {
				return employee.Entity;
			}
			set {
				Employee previousValue = employee.Entity;
				// Proceeds when the entity differs, or when the reference was never loaded or
				// assigned, so the first assignment always records itself even if it is null.
				if (previousValue != value || !employee.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Employee");
					if (previousValue != null) {
						// The reference is cleared before the parent's Remove runs, so any
						// re-entry into this setter sees no change and stops.
						employee.Entity = null;
						previousValue.Organ_Employee.Remove(this);
					}
					employee.Entity = value;
					if (value != null) {
						value.Organ_Employee.Add(this);
						// The field is set directly, because EmployeeId would throw now that the
						// reference holds a value.
						employeeId = value.EmployeeId;
					} else {
						// With no parent, the non-nullable key falls back to default(Guid), where
						// the string-keyed mappings use null.
						employeeId = default(Guid);
					}
					SendPropertyChanged("Employee");
				}
			}
		}

		/// <summary>Wrapper for Organ field.</summary>
		[Association(Name = "Organ_Organ_Employee", Storage = "organ", ThisKey = "OrganId", OtherKey = "OrganId", IsForeignKey = true)]
		public Organ Organ {
			get {
				return organ.Entity;
			}
			set {
				Organ previousValue = organ.Entity;
				if (previousValue != value || !organ.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Organ");
					if (previousValue != null) {
						organ.Entity = null;
						previousValue.Organ_Employee.Remove(this);
					}
					organ.Entity = value;
					if (value != null) {
						value.Organ_Employee.Add(this);
						organId = value.OrganId;
					} else {
						organId = default(Guid);
					}
					SendPropertyChanged("Organ");
				}
			}
		}

		protected virtual void SendPropertyChanging(string propertyName)
		{
			// Raises the event only when a handler is attached, so an untracked instance allocates
			// no event arguments.
			if (PropertyChanging != null) {
				PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
