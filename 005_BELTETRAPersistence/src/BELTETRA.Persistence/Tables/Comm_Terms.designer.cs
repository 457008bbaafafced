namespace BELTETRA.Persistence.Comm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_Terms")]
	public partial class Comm_Terms : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _TermId;
		
		private string _Name;
		
		private string _Slug;
		
		private int _Status;
		
		private System.Nullable<double> _Entropy;
		
		private EntityRef<Comm_Term_Taxonomy> _Comm_Term_Taxonomy;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnTermIdChanging(long value);
    partial void OnTermIdChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnSlugChanging(string value);
    partial void OnSlugChanged();
    partial void OnStatusChanging(int value);
    partial void OnStatusChanged();
    partial void OnEntropyChanging(System.Nullable<double> value);
    partial void OnEntropyChanged();
    #endregion
		
		public Comm_Terms()
		{
			this._Comm_Term_Taxonomy = default(EntityRef<Comm_Term_Taxonomy>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					if (this._Comm_Term_Taxonomy.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTermIdChanging(value);
					this.SendPropertyChanging();
					this._TermId = value;
					this.SendPropertyChanged("TermId");
					this.OnTermIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="Char(200)")]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Slug", DbType="Char(200) NOT NULL", CanBeNull=false)]
		public string Slug
		{
			get
			{
				return this._Slug;
			}
			set
			{
				if ((this._Slug != value))
				{
					this.OnSlugChanging(value);
					this.SendPropertyChanging();
					this._Slug = value;
					this.SendPropertyChanged("Slug");
					this.OnSlugChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Entropy", DbType="Float")]
		public System.Nullable<double> Entropy
		{
			get
			{
				return this._Entropy;
			}
			set
			{
				if ((this._Entropy != value))
				{
					this.OnEntropyChanging(value);
					this.SendPropertyChanging();
					this._Entropy = value;
					this.SendPropertyChanged("Entropy");
					this.OnEntropyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comm_Term_Taxonomy_Comm_Terms", Storage="_Comm_Term_Taxonomy", ThisKey="TermId", OtherKey="TermId", IsForeignKey=true)]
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
						previousValue.Comm_Terms.Remove(this);
					}
					this._Comm_Term_Taxonomy.Entity = value;
					if ((value != null))
					{
						value.Comm_Terms.Add(this);
						this._TermId = value.TermId;
					}
					else
					{
						this._TermId = default(long);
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
