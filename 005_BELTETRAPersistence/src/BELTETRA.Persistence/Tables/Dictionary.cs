/*
 * Maps rows of the dbo.Dictionary table for LINQ to SQL. Each instance carries one row's columns
 * plus two one-to-many child collections: Employee rows joined on CertifyType and Organ rows
 * joined on Type, both matched against this row's TypeId. Every column setter raises
 * PropertyChanging and PropertyChanged only when the value really changes, which lets a
 * DataContext see which entities need writing back. The constructor wires attach and detach
 * callbacks into both EntitySets, so adding or removing a child also sets or clears that child's
 * Dictionary reference.
 */
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dictionary")]
	public class Dictionary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private long _TypeId;
		
		private string _Identifier;
		
		private string _Contents;
		
		private string _Remark;
		
		private EntitySet<Employee> _Employee;
		
		private EntitySet<Organ> _Organ;

		public Dictionary()
		{
			// The two callbacks run whenever a child is added to or removed from the set, keeping
			// the child's back reference in step with the collection.
			this._Employee = new EntitySet<Employee>(new Action<Employee>(this.attach_Employee), new Action<Employee>(this.detach_Employee));
			this._Organ = new EntitySet<Organ>(new Action<Organ>(this.attach_Organ), new Action<Organ>(this.detach_Organ));
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
	
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the IDENTITY value is read back into this
		/// property after SubmitChanges inserts the row, so a new instance holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				// Assigning the current value does nothing: no event is raised and the row is not
				// marked as modified.
				if ((this._TypeId != value))
				{
					this.SendPropertyChanging("TypeId");
					this._TypeId = value;
					this.SendPropertyChanged("TypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Identifier", Name="Identifier", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Identifier
		{
			get
			{
				return this._Identifier;
			}
			set
			{
				if ((this._Identifier != value))
				{
					this.SendPropertyChanging("Identifier");
					this._Identifier = value;
					this.SendPropertyChanged("Identifier");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contents", Name="Contents", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Contents
		{
			get
			{
				return this._Contents;
			}
			set
			{
				if ((this._Contents != value))
				{
					this.SendPropertyChanging("Contents");
					this._Contents = value;
					this.SendPropertyChanged("Contents");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency comparison
		/// made on update and delete, so a concurrent edit of Remark alone does not raise a
		/// conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", Name="Remark", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging("Remark");
					this._Remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictionary_Employee", Storage="_Employee", ThisKey="TypeId", OtherKey="CertifyType")]
		public EntitySet<Employee> Employee
		{
			get
			{
				return this._Employee;
			}
			set
			{
				// Assign replaces the contents but keeps the same EntitySet instance, so the
				// callbacks wired in the constructor stay attached.
				this._Employee.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictionary_Organ", Storage="_Organ", ThisKey="TypeId", OtherKey="Type")]
		public EntitySet<Organ> Organ
		{
			get
			{
				return this._Organ;
			}
			set
			{
				this._Organ.Assign(value);
			}
		}
		
		protected virtual void SendPropertyChanging(String propertyName)
		{
			// With no subscribers the event field is null and nothing happens.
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
		
		private void attach_Employee(Employee entity)
		{
			// Reported before the child's reference is changed, so a listener sees the state from
			// before the attach.
			this.SendPropertyChanging("Employee");
			entity.Dictionary = this;
		}
		
		private void detach_Employee(Employee entity)
		{
			this.SendPropertyChanging("Employee");
			entity.Dictionary = null;
		}
		
		private void attach_Organ(Organ entity)
		{
			this.SendPropertyChanging("Organ");
			entity.Dictionary = this;
		}
		
		private void detach_Organ(Organ entity)
		{
			this.SendPropertyChanging("Organ");
			entity.Dictionary = null;
		}
	}
}
