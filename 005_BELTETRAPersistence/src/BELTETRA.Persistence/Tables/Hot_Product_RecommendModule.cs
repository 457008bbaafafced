/*
 * Maps dbo.Hot_Product_RecommendModule rows, each pairing a product code with a recommendation
 * module code and carrying LocationIndex, IsValid and create/modify audit columns. The row has two
 * foreign keys, each backed by an EntityRef: ProductCode points at
 * Hot_Information.InformationCode, and RecommendModuleCode points at
 * Hot_RecommendModule.RecommendModuleCode. A key string can be set directly only while its
 * reference is neither loaded nor assigned. The reference setters keep the key, the reference and
 * the parent's Hot_Product_RecommendModule collection in step. Setters raise PropertyChanging
 * before writing and PropertyChanged after, and do nothing when the value is unchanged.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Product_RecommendModule")]
	public class Hot_Product_RecommendModule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// handlers can't tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _RecommendModuleCode;
		
		private string _ProductCode;
		
		private int _LocationIndex;
		
		private string _IsValid;
		
		private System.Guid _CreateBy;
		
		private System.DateTime _CreateDate;
		
		private System.Nullable<System.Guid> _ModifiedBy;
		
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		/// <summary>
		/// Both references start at their default, so neither counts as loaded or assigned, and
		/// both key strings can still be set directly.
		/// </summary>
		private EntityRef<Hot_Information> _Hot_Information;
		
		private EntityRef<Hot_RecommendModule> _Hot_RecommendModule;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
		#region 生成模板1

		public Hot_Product_RecommendModule()
		{
			this._Hot_Information = default(EntityRef<Hot_Information>);
			this._Hot_RecommendModule = default(EntityRef<Hot_RecommendModule>);
		}
		
		/// <summary>
		/// The database generates this identity value, and AutoSync.OnInsert copies it back into
		/// the object after insert; before saving it reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendModuleCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string RecommendModuleCode
		{
			get
			{
				return this._RecommendModuleCode;
			}
			set
			{
				if ((this._RecommendModuleCode != value))
				{
					// RecommendModuleCode is guarded by the Hot_RecommendModule reference, not by
					// Hot_Information.
					if (this._Hot_RecommendModule.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RecommendModuleCode = value;
					this.SendPropertyChanged("RecommendModuleCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ProductCode
		{
			get
			{
				return this._ProductCode;
			}
			set
			{
				if ((this._ProductCode != value))
				{
					// ProductCode is guarded by the Hot_Information reference, because the
					// association maps ProductCode onto Hot_Information.InformationCode; the
					// column names differ, but they hold the same key.
					if (this._Hot_Information.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProductCode = value;
					this.SendPropertyChanged("ProductCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationIndex", DbType="Int NOT NULL")]
		public int LocationIndex
		{
			get
			{
				return this._LocationIndex;
			}
			set
			{
				if ((this._LocationIndex != value))
				{
					this.SendPropertyChanging();
					this._LocationIndex = value;
					this.SendPropertyChanged("LocationIndex");
				}
			}
		}
		
		/// <summary>
		/// IsValid is stored as VarChar(50) text rather than a bool, so the setter compares it as a
		/// string: "1" and " 1" count as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string IsValid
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
				if ((this._CreateBy != value))
				{
					this.SendPropertyChanging();
					this._CreateBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison: assigning null when the value is already null, or the same Guid
		/// again, raises no events, while null to a value or a value to null counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="UniqueIdentifier")]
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
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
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
		
		/// <summary>
		/// Joins this row's ProductCode to the parent's InformationCode, although the two columns
		/// have different names.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Product_RecommendModule", Storage="_Hot_Information", ThisKey="ProductCode", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information.Entity;
				// Also runs when the value is unchanged but the reference was never loaded or
				// assigned, so even assigning null marks it as assigned and blocks direct
				// ProductCode edits afterward.
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old parent's
						// collection, so it never points at a parent that no longer lists it.
						this._Hot_Information.Entity = null;
						previousValue.Hot_Product_RecommendModule.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.Hot_Product_RecommendModule.Add(this);
						// Copies the parent's InformationCode into ProductCode directly, because
						// the guarded setter would throw now that the reference is assigned. For
						// example, a parent with InformationCode "P1" gives ProductCode "P1".
						this._ProductCode = value.InformationCode;
					}
					else
					{
						this._ProductCode = default(string);
					}
					this.SendPropertyChanged("Hot_Information");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_RecommendModule_Hot_Product_RecommendModule", Storage="_Hot_RecommendModule", ThisKey="RecommendModuleCode", OtherKey="RecommendModuleCode", IsForeignKey=true)]
		public Hot_RecommendModule Hot_RecommendModule
		{
			get
			{
				return this._Hot_RecommendModule.Entity;
			}
			set
			{
				Hot_RecommendModule previousValue = this._Hot_RecommendModule.Entity;
				// The module reference follows the same steps as Hot_Information, but it updates
				// the module's Hot_Product_RecommendModule collection and RecommendModuleCode.
				if (((previousValue != value) 
							|| (this._Hot_RecommendModule.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_RecommendModule.Entity = null;
						previousValue.Hot_Product_RecommendModule.Remove(this);
					}
					this._Hot_RecommendModule.Entity = value;
					if ((value != null))
					{
						value.Hot_Product_RecommendModule.Add(this);
						this._RecommendModuleCode = value.RecommendModuleCode;
					}
					else
					{
						// Detaching the module leaves RecommendModuleCode null, which the NOT NULL
						// column won't accept on save, so a module or code has to be set again
						// before submitting.
						this._RecommendModuleCode = default(string);
					}
					this.SendPropertyChanged("Hot_RecommendModule");
				}
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Unlike PropertyChanging, each raise gets a new args object carrying the property
			// name.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
