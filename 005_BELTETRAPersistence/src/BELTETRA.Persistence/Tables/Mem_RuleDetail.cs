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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Mem_RuleDetail")]
	public partial class Mem_RuleDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging raise reuses this one args instance, so a change allocates
		/// nothing. Its empty property name tells listeners only that something on this object is
		/// about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RuleDetailId;
		
		/// <summary>
		/// Holds the children whose RuleDetailId equals this row's RuleDetailId, per the
		/// association attribute below. It is filled through the EntitySet, not stored in a column
		/// of this table.
		/// </summary>
		private EntitySet<Mem_RuleDateMapping> _Mem_RuleDateMapping;
		
		private int _RuleId;
		
		private string _Name;
		
		private int _Type;
		
		private int _IsValid;
		
		private string _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private string _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		public Mem_RuleDetail()
		{
			// The two callbacks run when a child is added to or removed from the set. Without
			// them, a child added here would still point at its old parent, or at none.
			this._Mem_RuleDateMapping = new EntitySet<Mem_RuleDateMapping>(new Action<Mem_RuleDateMapping>(this.attach_Mem_RuleDateMapping), new Action<Mem_RuleDateMapping>(this.detach_Mem_RuleDateMapping));
		}
		
		/// <summary>
		/// The database assigns this identity on insert, and AutoSync.OnInsert copies it back into
		/// _RuleDetailId after SubmitChanges. Until then a new object's value here carries no
		/// meaning, and a value set beforehand is not sent in the INSERT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleDetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RuleDetailId
		{
			get
			{
				return this._RuleDetailId;
			}
			set
			{
				// Writing the value it already holds raises no events, so the tracker never
				// records a change that is not one. PropertyChanging must come before the write so
				// the old value can still be captured.
				if ((this._RuleDetailId != value))
				{
					this.SendPropertyChanging();
					this._RuleDetailId = value;
					this.SendPropertyChanged("RuleDetailId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Mem_RuleDetail_Mem_RuleDateMapping", Storage="_Mem_RuleDateMapping", ThisKey="RuleDetailId", OtherKey="RuleDetailId")]
		public EntitySet<Mem_RuleDateMapping> Mem_RuleDateMapping
		{
			get
			{
				return this._Mem_RuleDateMapping;
			}
			set
			{
				// Assign replaces the set's contents with those of value, running detach for
				// removed children and attach for added ones. The EntitySet instance bound to the
				// association stays the same.
				this._Mem_RuleDateMapping.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleId", DbType="Int NOT NULL")]
		public int RuleId
		{
			get
			{
				return this._RuleId;
			}
			set
			{
				if ((this._RuleId != value))
				{
					this.SendPropertyChanging();
					this._RuleId = value;
					this.SendPropertyChanged("RuleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="Int NOT NULL")]
		public int IsValid
		{
			get
			{
				return this._IsValid;
			}
			set
			{
				if ((this._IsValid != value))
				{
					this.SendPropertyChanging();
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a null left here makes the database
		/// reject the insert at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CreatedBy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL")]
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
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="VarChar(50)")]
		public string ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// The lifted != treats null against null as equal and null against a date as different.
		/// Clearing a date that was set therefore raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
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
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised only when something is subscribed. A DataContext tracking this object
				// subscribes so it can snapshot the row on its first change.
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
		/// Called by the EntitySet when a child is added. It points the child back at this row so
		/// both ends of the link agree, and it signals this object as changing first.
		/// </summary>
		private void attach_Mem_RuleDateMapping(Mem_RuleDateMapping entity)
		{
			this.SendPropertyChanging();
			entity.Mem_RuleDetail = this;
		}
		
		private void detach_Mem_RuleDateMapping(Mem_RuleDateMapping entity)
		{
			this.SendPropertyChanging();
			// Runs when a child leaves the set, including through Assign. Setting the child's
			// Mem_RuleDetail to null is what unlinks it on the child's side.
			entity.Mem_RuleDetail = null;
		}
	}
}
#pragma warning restore 1591
