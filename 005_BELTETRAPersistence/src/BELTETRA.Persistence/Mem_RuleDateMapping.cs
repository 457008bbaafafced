/*
 * Maps rows of dbo.Mem_RuleDateMapping, each an optional start and end date plus a remark, tied by
 * RuleDetailId to one Mem_RuleDetail. The foreign key exists twice: as the raw RuleDetailId column
 * and as the EntityRef behind the Mem_RuleDetail property. The navigation setter keeps the key in
 * step and moves this row between the old and new parent's Mem_RuleDateMapping collections. The
 * key setter refuses changes once the reference has been loaded or assigned.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_RuleDateMapping")]
	public class Mem_RuleDateMapping : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private int _RuleDetailId;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private string _Remark;

		private EntityRef<Mem_RuleDetail> _Mem_RuleDetail;
		
		public Mem_RuleDateMapping()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// which is what lets RuleDetailId be set freely on a new object.
			this._Mem_RuleDetail = default(EntityRef<Mem_RuleDetail>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging("Id");
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RuleDetailId", Storage="_RuleDetailId", CanBeNull=false, DbType="Int NOT NULL")]
		public int RuleDetailId
		{
			get
			{
				return this._RuleDetailId;
			}
			set
			{
				if ((this._RuleDetailId != value))
				{
					// Once the parent is loaded or assigned the raw key is locked, so code must
					// change the link through Mem_RuleDetail; changing the key directly throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Mem_RuleDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("RuleDetailId");
					this._RuleDetailId = value;
					this.SendPropertyChanged("RuleDetailId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="StartDate", Storage="_StartDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging("StartDate");
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EndDate", Storage="_EndDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging("EndDate");
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Mem_RuleDetail_Mem_RuleDateMapping", Storage="_Mem_RuleDetail", ThisKey="RuleDetailId", OtherKey="RuleDetailId", IsForeignKey=true)]
		public Mem_RuleDetail Mem_RuleDetail
		{
			get
			{
				return this._Mem_RuleDetail.Entity;
			}
			set
			{
				Mem_RuleDetail previousValue = this._Mem_RuleDetail.Entity;
				// The second test lets the setter run even when the new value equals the current
				// null entity on a never-loaded reference, so assigning null still clears the key.
				if (((previousValue != value) 
							|| (this._Mem_RuleDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Mem_RuleDetail");
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if the old parent's
						// collection calls back into this setter with null, the guard above finds
						// nothing to change and the call does not recurse.
						this._Mem_RuleDetail.Entity = null;
						previousValue.Mem_RuleDateMapping.Remove(this);
					}
					this._Mem_RuleDetail.Entity = value;
					if ((value != null))
					{
						value.Mem_RuleDateMapping.Add(this);
						// Copies the parent's key into the field directly, skipping the key setter
						// and its locked-reference check; a null parent instead resets the key to
						// 0.
						this._RuleDetailId = value.RuleDetailId;
					}
					else
					{
						this._RuleDetailId = default(int);
					}
					this.SendPropertyChanged("Mem_RuleDetail");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
