namespace BELTETRA.Persistence.Comm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_Term_TaxonomyDetail")]
	public partial class Comm_Term_TaxonomyDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Taxonomy;
		
		private string _Description;
		
		private System.Nullable<double> _Weight;
		
		private System.Nullable<int> _OpStatus;
		
		private System.Nullable<long> _ParentObject;
		
		private EntityRef<Comm_Term_Taxonomy> _Comm_Term_Taxonomy;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnTaxonomyChanging(string value);
    partial void OnTaxonomyChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnWeightChanging(System.Nullable<double> value);
    partial void OnWeightChanged();
    partial void OnOpStatusChanging(System.Nullable<int> value);
    partial void OnOpStatusChanged();
    partial void OnParentObjectChanging(System.Nullable<long> value);
    partial void OnParentObjectChanged();
    #endregion
		
		public Comm_Term_TaxonomyDetail()
		{
			this._Comm_Term_Taxonomy = default(EntityRef<Comm_Term_Taxonomy>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Taxonomy", DbType="Char(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Taxonomy
		{
			get
			{
				return this._Taxonomy;
			}
			set
			{
				if ((this._Taxonomy != value))
				{
					if (this._Comm_Term_Taxonomy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTaxonomyChanging(value);
					this.SendPropertyChanging();
					this._Taxonomy = value;
					this.SendPropertyChanged("Taxonomy");
					this.OnTaxonomyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Float")]
		public System.Nullable<double> Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.OnWeightChanging(value);
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
					this.OnWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpStatus", DbType="Int")]
		public System.Nullable<int> OpStatus
		{
			get
			{
				return this._OpStatus;
			}
			set
			{
				if ((this._OpStatus != value))
				{
					this.OnOpStatusChanging(value);
					this.SendPropertyChanging();
					this._OpStatus = value;
					this.SendPropertyChanged("OpStatus");
					this.OnOpStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentObject", DbType="BigInt")]
		public System.Nullable<long> ParentObject
		{
			get
			{
				return this._ParentObject;
			}
			set
			{
				if ((this._ParentObject != value))
				{
					this.OnParentObjectChanging(value);
					this.SendPropertyChanging();
					this._ParentObject = value;
					this.SendPropertyChanged("ParentObject");
					this.OnParentObjectChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comm_Term_Taxonomy_Comm_Term_TaxonomyDetail", Storage="_Comm_Term_Taxonomy", ThisKey="Taxonomy", OtherKey="Taxonomy", IsForeignKey=true)]
		public Comm_Term_Taxonomy Comm_Term_Taxonomy
		{
			get
			{
				return this._Comm_Term_Taxonomy.Entity;
			}
			set
			{
				Comm_Term_Taxonomy previousValue = this._Comm_Term_Taxonomy.Entity;
				if (((previousValue != value) 
							|| (this._Comm_Term_Taxonomy.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Comm_Term_Taxonomy.Entity = null;
						previousValue.Comm_Term_TaxonomyDetail.Remove(this);
					}
					this._Comm_Term_Taxonomy.Entity = value;
					if ((value != null))
					{
						value.Comm_Term_TaxonomyDetail.Add(this);
						this._Taxonomy = value.Taxonomy;
					}
					else
					{
						this._Taxonomy = default(string);
					}
					this.SendPropertyChanged("Comm_Term_Taxonomy");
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
