/*
 * Maps rows of dbo.Comm_Term_Relationships. Each row links an ObjectId to a TaxonomyId with a Seq
 * value and create and update timestamps, and edits are tracked through the same change-notifying
 * setters as the other entities. The class also holds an EntitySet of Comm_Term_Taxonomy rows
 * joined on TaxonomyId. The constructor wires that set to attach and detach callbacks, so adding
 * an entity to the set or removing one updates that entity's Comm_Term_Relationships
 * back-reference.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Comm
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comm_Term_Relationships")]
	public class Comm_Term_Relationships : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with no property name, sent for every PropertyChanging event
		/// of this entity.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _TermRelationshipsId;
		
		private string _ObjectId;
		
		private long _TaxonomyId;
		
		private int _Seq;
		
		private System.DateTime _CreateTs;
		
		private System.DateTime _UpdateTs;
		
		private EntitySet<Comm_Term_Taxonomy> _Comm_Term_Taxonomy;
		
		public Comm_Term_Relationships()
		{
			// Created in the constructor so the set is never null; the two callbacks run whenever
			// an entity is added to or removed from it.
			this._Comm_Term_Taxonomy = new EntitySet<Comm_Term_Taxonomy>(new Action<Comm_Term_Taxonomy>(this.attach_Comm_Term_Taxonomy), new Action<Comm_Term_Taxonomy>(this.detach_Comm_Term_Taxonomy));
		}
		
		/// <summary>
		/// BigInt identity primary key, left out of inserts and read back from the database after
		/// an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TermRelationshipsId", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long TermRelationshipsId
		{
			get
			{
				return this._TermRelationshipsId;
			}
			set
			{
				if ((this._TermRelationshipsId != value))
				{
					this.SendPropertyChanging();
					this._TermRelationshipsId = value;
					this.SendPropertyChanged("TermRelationshipsId");
				}
			}
		}
		
		/// <summary>
		/// Char(100) is fixed-width, so stored ids come back padded with spaces, and the setter's
		/// ordinal comparison treats a padded and an unpadded value as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectId", DbType="Char(100) NOT NULL", CanBeNull=false)]
		public string ObjectId
		{
			get
			{
				return this._ObjectId;
			}
			set
			{
				if ((this._ObjectId != value))
				{
					this.SendPropertyChanging();
					this._ObjectId = value;
					this.SendPropertyChanged("ObjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxonomyId", DbType="BigInt NOT NULL")]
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
					this.SendPropertyChanging();
					this._TaxonomyId = value;
					this.SendPropertyChanged("TaxonomyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seq", DbType="Int NOT NULL")]
		public int Seq
		{
			get
			{
				return this._Seq;
			}
			set
			{
				if ((this._Seq != value))
				{
					this.SendPropertyChanging();
					this._Seq = value;
					this.SendPropertyChanged("Seq");
				}
			}
		}
		
		/// <summary>
		/// Both timestamps are NOT NULL DateTime columns. An unset DateTime is DateTime.MinValue
		/// (year 1), which is below the datetime type's lowest year, 1753, so both values need
		/// setting before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateTs", DbType="DateTime NOT NULL")]
		public System.DateTime CreateTs
		{
			get
			{
				return this._CreateTs;
			}
			set
			{
				if ((this._CreateTs != value))
				{
					this.SendPropertyChanging();
					this._CreateTs = value;
					this.SendPropertyChanged("CreateTs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateTs", DbType="DateTime NOT NULL")]
		public System.DateTime UpdateTs
		{
			get
			{
				return this._UpdateTs;
			}
			set
			{
				if ((this._UpdateTs != value))
				{
					this.SendPropertyChanging();
					this._UpdateTs = value;
					this.SendPropertyChanged("UpdateTs");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: TaxonomyId on this row (ThisKey) is matched against TaxonomyId on
		/// Comm_Term_Taxonomy rows (OtherKey), and the matches are loaded into the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Comm_Term_Relationships_Comm_Term_Taxonomy", Storage="_Comm_Term_Taxonomy", ThisKey="TaxonomyId", OtherKey="TaxonomyId")]
		public EntitySet<Comm_Term_Taxonomy> Comm_Term_Taxonomy
		{
			get
			{
				return this._Comm_Term_Taxonomy;
			}
			set
			{
				// Assign replaces the set's contents rather than the set object itself, so the
				// attach and detach callbacks stay wired.
				this._Comm_Term_Taxonomy.Assign(value);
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
		/// Called by the EntitySet when an entity is added. Raising PropertyChanging before the
		/// back-reference is set lets the tracker record this entity's state first.
		/// </summary>
		private void attach_Comm_Term_Taxonomy(Comm_Term_Taxonomy entity)
		{
			this.SendPropertyChanging();
			entity.Comm_Term_Relationships = this;
		}
		
		/// <summary>
		/// Called when an entity is removed; clearing its back-reference keeps both sides of the
		/// association consistent.
		/// </summary>
		private void detach_Comm_Term_Taxonomy(Comm_Term_Taxonomy entity)
		{
			this.SendPropertyChanging();
			entity.Comm_Term_Relationships = null;
		}
	}
}
#pragma warning restore 1591
