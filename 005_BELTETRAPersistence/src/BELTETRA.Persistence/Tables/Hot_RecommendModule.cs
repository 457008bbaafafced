/*
 * Maps one row of dbo.Hot_RecommendModule and holds the Hot_Product_RecommendModule rows that are
 * joined to it on RecommendModuleCode. Column setters raise PropertyChanging and PropertyChanged
 * around each real change and stay silent when the value is equal. The collection is an EntitySet
 * built with attach and detach callbacks. Adding a child to the set points the child's
 * Hot_RecommendModule at this module, and removing the child sets that reference to null.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_RecommendModule")]
	public class Hot_RecommendModule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecommendModuleId;
		
		private string _RecommendModuleCode;
		
		private string _RecommendModuleName;
		
		private int _LocationCount;
		
		private int _IsValid;
		
		private EntitySet<Hot_Product_RecommendModule> _Hot_Product_RecommendModule;
		
		public Hot_RecommendModule()
		{
			// The callbacks are wired at construction, so children added to or removed from the
			// set pass through them from the first change on.
			this._Hot_Product_RecommendModule = new EntitySet<Hot_Product_RecommendModule>(new Action<Hot_Product_RecommendModule>(this.attach_Hot_Product_RecommendModule), new Action<Hot_Product_RecommendModule>(this.detach_Hot_Product_RecommendModule));
		}
		
		/// <summary>
		/// This is an identity primary key: the database generates it, and AutoSync.OnInsert reads
		/// the value back into this property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendModuleId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecommendModuleId
		{
			get
			{
				return this._RecommendModuleId;
			}
			set
			{
				if ((this._RecommendModuleId != value))
				{
					this.SendPropertyChanging();
					this._RecommendModuleId = value;
					this.SendPropertyChanged("RecommendModuleId");
				}
			}
		}
		
		/// <summary>
		/// The association below joins children on this code (ThisKey), not on the identity key.
		/// </summary>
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
					this.SendPropertyChanging();
					this._RecommendModuleCode = value;
					this.SendPropertyChanged("RecommendModuleCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendModuleName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string RecommendModuleName
		{
			get
			{
				return this._RecommendModuleName;
			}
			set
			{
				if ((this._RecommendModuleName != value))
				{
					this.SendPropertyChanging();
					this._RecommendModuleName = value;
					this.SendPropertyChanged("RecommendModuleName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationCount", DbType="Int NOT NULL")]
		public int LocationCount
		{
			get
			{
				return this._LocationCount;
			}
			set
			{
				if ((this._LocationCount != value))
				{
					this.SendPropertyChanging();
					this._LocationCount = value;
					this.SendPropertyChanged("LocationCount");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_RecommendModule_Hot_Product_RecommendModule", Storage="_Hot_Product_RecommendModule", ThisKey="RecommendModuleCode", OtherKey="RecommendModuleCode")]
		public EntitySet<Hot_Product_RecommendModule> Hot_Product_RecommendModule
		{
			get
			{
				return this._Hot_Product_RecommendModule;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence but keeps the
				// EntitySet instance, so the callbacks wired in the constructor stay in effect.
				this._Hot_Product_RecommendModule.Assign(value);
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
		/// This runs when a child enters the set. It raises PropertyChanging on this module first,
		/// then points the child back at this module through the child's own property.
		/// </summary>
		private void attach_Hot_Product_RecommendModule(Hot_Product_RecommendModule entity)
		{
			this.SendPropertyChanging();
			entity.Hot_RecommendModule = this;
		}
		
		/// <summary>
		/// This mirrors attach: a child leaving the set has its reference to this module set to
		/// null.
		/// </summary>
		private void detach_Hot_Product_RecommendModule(Hot_Product_RecommendModule entity)
		{
			this.SendPropertyChanging();
			entity.Hot_RecommendModule = null;
		}
	}
}
