/*
 * Maps one row of dbo.Position to an object for LINQ to SQL, with a notifying setter for each
 * column and an Employee collection for the employees whose Position key matches PositionId. The
 * collection is built in the constructor with attach and detach callbacks. Adding an employee to
 * it or removing one therefore also sets or clears that employee's Position1 reference, keeping
 * both sides of the association consistent. Setters raise PropertyChanging before and
 * PropertyChanged after each actual change, which a DataContext uses to track modifications.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Linq.Expressions;

namespace BELTETRA.Persistence
{
	[Table(Name="dbo.Position")]
	public class Position : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Primary key without IsDbGenerated, so the caller must set it before an insert; the
		/// database does not supply it.
		/// </summary>
		private System.Guid positionId;
		
		private string positionName;
		
		private string remark;
		
		private System.Nullable<System.Guid> createdBy;
		
		private System.Nullable<System.DateTime> createdDate;
		
		private System.Nullable<System.Guid> modifiedBy;
		
		private System.Nullable<System.DateTime> modifiedDate;
		
		/// <summary>
		/// One-to-many collection; the constructor always creates it, so it is never null
		/// afterwards.
		/// </summary>
		private EntitySet<Employee> employee;
		
		public Position()
		{
			// The two callbacks run whenever an employee enters or leaves the set, including
			// through Assign in the Employee setter.
			this.employee = new EntitySet<Employee>(new Action<Employee>(this.AttachEmployee), new Action<Employee>(this.DetachEmployee));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PositionId", Storage="positionId", CanBeNull=false, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid PositionId
		{
			get
			{
				return this.positionId;
			}
            set
            {
			    if ((this.positionId != value))
			    {
                    this.SendPropertyChanging("PositionId");
			        this.positionId = value;
                    this.SendPropertyChanged("PositionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PositionName", Storage="positionName", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string PositionName
		{
			get
			{
				return this.positionName;
			}
            set
            {
			    if ((this.positionName != value))
			    {
                    this.SendPropertyChanging("PositionName");
			        this.positionName = value;
                    this.SendPropertyChanged("PositionName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Remark", Storage="remark", CanBeNull=true, DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this.remark;
			}
            set
            {
			    if ((this.remark != value))
			    {
                    this.SendPropertyChanging("Remark");
			        this.remark = value;
                    this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="createdBy", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreatedBy
		{
			get
			{
				return this.createdBy;
			}
            set
            {
			    if ((createdBy != value))
			    {
                    this.SendPropertyChanging("CreatedBy");
			        this.createdBy = value;
                    this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="createdDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this.createdDate;
			}
            set
            {
			    if ((createdDate != value))
			    {
                    this.SendPropertyChanging("CreatedDate");
			        this.createdDate = value;
                    this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="modifiedBy", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ModifiedBy
		{
			get
			{
				return this.modifiedBy;
			}
            set
            {
			    if ((modifiedBy != value))
			    {
                    this.SendPropertyChanging("ModifiedBy");
			        this.modifiedBy = value;
                    this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="modifiedDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this.modifiedDate;
			}
            set
            {
			    if ((modifiedDate != value))
			    {
                    this.SendPropertyChanging("ModifiedDate");
			        this.modifiedDate = value;
                    this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair PositionId here with Employee's Position member, so the set
		/// holds the employees whose Position equals this PositionId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Position_Employee", Storage="employee", ThisKey="PositionId", OtherKey="Position")]
		public EntitySet<Employee> Employee
		{
			get
			{
				return this.employee;
			}
            set
            {
                // Assign replaces the contents of the existing set rather than swapping in the
                // given object, so the attach and detach callbacks still fire for each employee
                // added or removed.
                this.employee.Assign(value);
            }
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// 属性值变更通知
		/// </summary>
		/// <param name="propertyName"></param>
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		/// <summary>
		/// 属性值已变更通知
		/// </summary>
		/// <param name="propertyName"></param>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Called by the set when an employee is added; pointing the employee's Position1 at this
		/// position keeps the reverse reference in step with the collection.
		/// </summary>
		private void AttachEmployee(Employee entity)
		{
			this.SendPropertyChanging("Employee");
			entity.Position1 = this;
		}
		
		/// <summary>
		/// Called by the set when an employee is removed; clearing Position1 unlinks the employee
		/// from this position on its side as well.
		/// </summary>
		private void DetachEmployee(Employee entity)
		{
			this.SendPropertyChanging("Employee");
			entity.Position1 = null;
		}
	}
}
