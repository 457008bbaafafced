/*
 * Maps rows of dbo.Organ, keyed by a Guid OrganId, to a LINQ to SQL entity with change
 * notification on every column property. It takes part in three associations: a one-to-many set of
 * Organ_Employee rows matched on OrganId, and two foreign-key references, to Dictionary through
 * the nullable Type column and to Area through AreaId. Each reference setter moves this organ
 * between the old and new parent's Organ collections and copies the parent's key into the raw
 * column field. Each raw key setter throws once its reference is loaded or assigned, so the key
 * and the object it points to cannot drift apart.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Organ")]
	public class Organ : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private System.Guid _OrganId;
		
		private System.Nullable<System.Guid> _ParentId;
		
		private string _OrganNum;
		
		private string _OrganName;
		
		private string _EOrganName;
		
		private System.Nullable<long> _Type;
		
		private System.Guid _LinkMan;
		
		private int _IsVailable;
		
		private System.Guid _AreaId;
		
		private string _Address;
		
		private string _EAddress;
		
		private System.Guid _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private System.Nullable<System.Guid> _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		private string _Remark;

		private EntitySet<Organ_Employee> _Organ_Employee;
		
		/// <summary>
		/// These two EntityRef fields start empty in the constructor, and their
		/// HasLoadedOrAssignedValue flag decides whether Type and AreaId may still be set directly.
		/// </summary>
		private EntityRef<Dictionary> _Dictionary;
		
		private EntityRef<Area> _Area;
		
		public Organ()
		{
			// The attach and detach callbacks set or clear each employee's Organ property whenever
			// it enters or leaves the set.
			this._Organ_Employee = new EntitySet<Organ_Employee>(new Action<Organ_Employee>(this.attach_Organ_Employee), new Action<Organ_Employee>(this.detach_Organ_Employee));
			this._Dictionary = default(EntityRef<Dictionary>);
			this._Area = default(EntityRef<Area>);
		}
		
		/// <summary>
		/// Not database-generated: the caller must supply the Guid before insert, otherwise the row
		/// is stored with Guid.Empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OrganId", Storage="_OrganId", CanBeNull=false, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid OrganId
		{
			get
			{
				return this._OrganId;
			}
			set
			{
				if ((this._OrganId != value))
				{
					this.SendPropertyChanging("OrganId");
					this._OrganId = value;
					this.SendPropertyChanged("OrganId");
				}
			}
		}
		
		/// <summary>
		/// No association is mapped on ParentId, so it is a plain nullable column and setting it
		/// never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ParentId", Storage="_ParentId", CanBeNull=true, DbType="UniqueIdentifier")]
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
					this.SendPropertyChanging("ParentId");
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OrganNum", Storage="_OrganNum", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string OrganNum
		{
			get
			{
				return this._OrganNum;
			}
			set
			{
				if ((this._OrganNum != value))
				{
					this.SendPropertyChanging("OrganNum");
					this._OrganNum = value;
					this.SendPropertyChanged("OrganNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OrganName", Storage="_OrganName", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string OrganName
		{
			get
			{
				return this._OrganName;
			}
			set
			{
				if ((this._OrganName != value))
				{
					this.SendPropertyChanging("OrganName");
					this._OrganName = value;
					this.SendPropertyChanged("OrganName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EOrganName", Storage="_EOrganName", CanBeNull=true, DbType="VarChar(50)")]
		public string EOrganName
		{
			get
			{
				return this._EOrganName;
			}
			set
			{
				if ((this._EOrganName != value))
				{
					this.SendPropertyChanging("EOrganName");
					this._EOrganName = value;
					this.SendPropertyChanged("EOrganName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Type", Storage="_Type", CanBeNull=true, DbType="BigInt")]
		public System.Nullable<long> Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				// Lifted comparison on nullable long: null to null counts as equal, null to 5 as
				// different.
				if ((this._Type != value))
				{
					// If the Dictionary reference is loaded or assigned, the key is locked and the
					// change must go through the Dictionary property instead.
					if (this._Dictionary.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Type");
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="LinkMan", Storage="_LinkMan", CanBeNull=false, DbType="UniqueIdentifier NOT NULL")]
		public System.Guid LinkMan
		{
			get
			{
				return this._LinkMan;
			}
			set
			{
				if ((this._LinkMan != value))
				{
					this.SendPropertyChanging("LinkMan");
					this._LinkMan = value;
					this.SendPropertyChanged("LinkMan");
				}
			}
		}
		
		/// <summary>
		/// Int flag, not bit, so any integer value is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsVailable", Storage="_IsVailable", CanBeNull=false, DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AreaId", Storage="_AreaId", CanBeNull=false, DbType="UniqueIdentifier NOT NULL")]
		public System.Guid AreaId
		{
			get
			{
				return this._AreaId;
			}
			set
			{
				if ((this._AreaId != value))
				{
					// Same lock as Type, tied to the Area reference.
					if (this._Area.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("AreaId");
					this._AreaId = value;
					this.SendPropertyChanged("AreaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Address", Storage="_Address", CanBeNull=true, DbType="NVarChar(50)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging("Address");
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EAddress", Storage="_EAddress", CanBeNull=true, DbType="NVarChar(50)")]
		public string EAddress
		{
			get
			{
				return this._EAddress;
			}
			set
			{
				if ((this._EAddress != value))
				{
					this.SendPropertyChanging("EAddress");
					this._EAddress = value;
					this.SendPropertyChanged("EAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="_CreatedBy", CanBeNull=false, DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CreatedBy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="_CreatedDate", CanBeNull=false, DbType="DateTime NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="_ModifiedBy", CanBeNull=true, DbType="UniqueIdentifier")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="_ModifiedDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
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
		/// Text column kept out of the optimistic-concurrency check on update, as SQL Server cannot
		/// compare Text values for equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Remark", Storage="_Remark", CanBeNull=true, DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Inverse side of the employee link; the setter replaces the contents through Assign so
		/// the constructor's callbacks keep firing for each added or removed employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Organ_Organ_Employee", Storage="_Organ_Employee", ThisKey="OrganId", OtherKey="OrganId")]
		public EntitySet<Organ_Employee> Organ_Employee
		{
			get
			{
				return this._Organ_Employee;
			}
			set
			{
				this._Organ_Employee.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictionary_Organ", Storage="_Dictionary", ThisKey="Type", OtherKey="TypeId", IsForeignKey=true)]
		public Dictionary Dictionary
		{
			get
			{
				return this._Dictionary.Entity;
			}
			set
			{
				Dictionary previousValue = this._Dictionary.Entity;
				// Runs when the target changes, or on a never-loaded reference even if both values
				// are null, so assigning null to a new Organ still resets Type.
				if (((previousValue != value) 
							|| (this._Dictionary.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dictionary");
					if ((previousValue != null))
					{
						// Cleared before Remove so that a callback from the old parent's
						// collection into this setter with null sees no change and stops.
						this._Dictionary.Entity = null;
						previousValue.Organ.Remove(this);
					}
					this._Dictionary.Entity = value;
					if ((value != null))
					{
						value.Organ.Add(this);
						// Writes the field rather than the Type property to avoid the lock check;
						// a parent with TypeId 3 sets Type to 3, and a null parent sets Type back
						// to null.
						this._Type = value.TypeId;
					}
					else
					{
						this._Type = default(Nullable<long>);
					}
					this.SendPropertyChanged("Dictionary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Area_Organ", Storage="_Area", ThisKey="AreaId", OtherKey="AreaId", IsForeignKey=true)]
		public Area Area
		{
			get
			{
				return this._Area.Entity;
			}
			set
			{
				Area previousValue = this._Area.Entity;
				// Same guard as Dictionary: a never-loaded reference always passes, so setting
				// Area to null on a new Organ changes AreaId to Guid.Empty.
				if (((previousValue != value) 
							|| (this._Area.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Area");
					if ((previousValue != null))
					{
						this._Area.Entity = null;
						previousValue.Organ.Remove(this);
					}
					this._Area.Entity = value;
					if ((value != null))
					{
						value.Organ.Add(this);
						// Key copied into the field directly; removing the Area leaves AreaId at
						// Guid.Empty, since the column cannot hold null.
						this._AreaId = value.AreaId;
					}
					else
					{
						this._AreaId = default(System.Guid);
					}
					this.SendPropertyChanged("Area");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field changes so a tracking context can record the original value; it
		/// does nothing when nobody has subscribed.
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
		
		/// <summary>
		/// Notifies that the employee collection is about to change, then points the employee back
		/// at this organ; detach clears that pointer to null.
		/// </summary>
		private void attach_Organ_Employee(Organ_Employee entity)
		{
			this.SendPropertyChanging("Organ_Employee");
			entity.Organ = this;
		}
		
		private void detach_Organ_Employee(Organ_Employee entity)
		{
			this.SendPropertyChanging("Organ_Employee");
			entity.Organ = null;
		}
	}
}
