namespace BELTETRA.Persistence.Comm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_Term_Taxonomy")]
	public partial class Comm_Term_Taxonomy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _TaxonomyId;
		
		private long _TermId;
		
		private string _Taxonomy;
		
		private string _Description;
		
		private long _Parent;
		
		private System.Nullable<int> _Seq;
		
		private long _Count;
		
		private EntitySet<Comm_Term_TaxonomyDetail> _Comm_Term_TaxonomyDetail;
		
		private EntitySet<Comm_Terms> _Comm_Terms;
		
		private EntityRef<Comm_Term_Relationships> _Comm_Term_Relationships;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnTaxonomyIdChanging(long value);
    partial void OnTaxonomyIdChanged();
    partial void OnTermIdChanging(long value);
    partial void OnTermIdChanged();
    partial void OnTaxonomyChanging(string value);
    partial void OnTaxonomyChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnParentChanging(long value);
    partial void OnParentChanged();
    partial void OnSeqChanging(System.Nullable<int> value);
    partial void OnSeqChanged();
    partial void OnCountChanging(long value);
    partial void OnCountChanged();
    #endregion
		
		public Comm_Term_Taxonomy()
		{
			this._Comm_Term_TaxonomyDetail = new EntitySet<Comm_Term_TaxonomyDetail>(new Action<Comm_Term_TaxonomyDetail>(this.attach_Comm_Term_TaxonomyDetail), new Action<Comm_Term_TaxonomyDetail>(this.detach_Comm_Term_TaxonomyDetail));
			this._Comm_Terms = new EntitySet<Comm_Terms>(new Action<Comm_Terms>(this.attach_Comm_Terms), new Action<Comm_Terms>(this.detach_Comm_Terms));
			this._Comm_Term_Relationships = default(EntityRef<Comm_Term_Relationships>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxonomyId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long TaxonomyId
		{
			get
			{
				return this._TaxonomyId;
			}
			set
			{
				if ((this._TaxonomyId != value))
				{
					if (this._Comm_Term_Relationships.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTaxonomyIdChanging(value);
					this.SendPropertyChanging();
					this._TaxonomyId = value;
					this.SendPropertyChanged("TaxonomyId");
					this.OnTaxonomyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermId", DbType="BigInt NOT NULL")]
		public long TermId
		{
			get
			{
				return this._TermId;
			}
			set
			{
				if ((this._TermId != value))
				{
					this.OnTermIdChanging(value);
					this.SendPropertyChanging();
					this._TermId = value;
					this.SendPropertyChanged("TermId");
					this.OnTermIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Taxonomy", DbType="Char(20) NOT NULL", CanBeNull=false)]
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
					this.OnTaxonomyChanging(value);
					this.SendPropertyChanging();
					this._Taxonomy = value;
					this.SendPropertyChanged("Taxonomy");
					this.OnTaxonomyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parent", DbType="BigInt NOT NULL")]
		public long Parent
		{
			get
			{
				return this._Parent;
			}
			set
			{
				if ((this._Parent != value))
				{
					this.OnParentChanging(value);
					this.SendPropertyChanging();
					this._Parent = value;
					this.SendPropertyChanged("Parent");
					this.OnParentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq", DbType="Int")]
		public System.Nullable<int> Seq
		{
			get
			{
				return this._Seq;
			}
			set
			{
				if ((this._Seq != value))
				{
					this.OnSeqChanging(value);
					this.SendPropertyChanging();
					this._Seq = value;
					this.SendPropertyChanged("Seq");
					this.OnSeqChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count", DbType="BigInt NOT NULL")]
		public long Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				if ((this._Count != value))
				{
					this.OnCountChanging(value);
					this.SendPropertyChanging();
					this._Count = value;
					this.SendPropertyChanged("Count");
					this.OnCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comm_Term_Taxonomy_Comm_Term_TaxonomyDetail", Storage="_Comm_Term_TaxonomyDetail", ThisKey="Taxonomy", OtherKey="Taxonomy")]
		public EntitySet<Comm_Term_TaxonomyDetail> Comm_Term_TaxonomyDetail
		{
			get
			{
				return this._Comm_Term_TaxonomyDetail;
			}
			set
			{
				this._Comm_Term_TaxonomyDetail.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comm_Term_Taxonomy_Comm_Terms", Storage="_Comm_Terms", ThisKey="TermId", OtherKey="TermId")]
		public EntitySet<Comm_Terms> Comm_Terms
		{
			get
			{
				return this._Comm_Terms;
			}
			set
			{
				this._Comm_Terms.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comm_Term_Relationships_Comm_Term_Taxonomy", Storage="_Comm_Term_Relationships", ThisKey="TaxonomyId", OtherKey="TaxonomyId", IsForeignKey=true)]
		public Comm_Term_Relationships Comm_Term_Relationships
		{
			get
			{
				return this._Comm_Term_Relationships.Entity;
			}
			set
			{
				Comm_Term_Relationships previousValue = this._Comm_Term_Relationships.Entity;
				if (((previousValue != value) 
							|| (this._Comm_Term_Relationships.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Comm_Term_Relationships.Entity = null;
						previousValue.Comm_Term_Taxonomy.Remove(this);
					}
					this._Comm_Term_Relationships.Entity = value;
					if ((value != null))
					{
						value.Comm_Term_Taxonomy.Add(this);
						this._TaxonomyId = value.TaxonomyId;
					}
					else
					{
						this._TaxonomyId = default(long);
					}
					this.SendPropertyChanged("Comm_Term_Relationships");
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
		
		private void attach_Comm_Term_TaxonomyDetail(Comm_Term_TaxonomyDetail entity)
		{
			this.SendPropertyChanging();
			entity.Comm_Term_Taxonomy = this;
		}
		
		private void detach_Comm_Term_TaxonomyDetail(Comm_Term_TaxonomyDetail entity)
		{
			this.SendPropertyChanging();
			entity.Comm_Term_Taxonomy = null;
		}
		
		private void attach_Comm_Terms(Comm_Terms entity)
		{
			this.SendPropertyChanging();
			entity.Comm_Term_Taxonomy = this;
		}
		
		private void detach_Comm_Terms(Comm_Terms entity)
		{
			this.SendPropertyChanging();
			entity.Comm_Term_Taxonomy = null;
		}
	}
}
