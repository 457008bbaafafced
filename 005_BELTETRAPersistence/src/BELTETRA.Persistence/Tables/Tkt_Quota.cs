/*
 * Maps a row of dbo.Tkt_Quota to an object that a LINQ to SQL DataContext can track. Each column
 * setter ignores an unchanged value; otherwise it raises PropertyChanging, stores the value and
 * raises PropertyChanged with the property name. Two associations link the row to others. The
 * first is the set of Tkt_Price rows matched on QuotaCode, whose attach and detach callbacks keep
 * each price's back reference pointing here. The second is a single Tkt_Description parent matched
 * on TicketCode, whose setter keeps the parent's Tkt_Quota collection and the TicketCode column in
 * step with the reference.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_Quota")]
	public partial class Tkt_Quota : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every PropertyChanging raise, so listeners learn that the
		/// object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _QuotaCode;
		
		private EntitySet<Tkt_Price> _Tkt_Price;
		
		private string _TicketCode;
		
		private int? _Chanel;
		
		private int? _TotalAmount;
		
		private int? _UsedAmount;
		
		private int? _Amount;
		
		private string _CreatedBy;
		
		private DateTime? _CreatedDate;
		
		private string _ModifiedBy;
		
		private DateTime? _ModifiedDate;
		
		private EntityRef<Tkt_Description> _Tkt_Description;
		
		public Tkt_Quota()
		{
			this._Tkt_Description = default(EntityRef<Tkt_Description>);
			// The two callbacks run when a Tkt_Price is added to or removed from this set, so
			// adding a price through the collection also points that price's Tkt_Quota at this
			// row.
			this._Tkt_Price = new EntitySet<Tkt_Price>(new Action<Tkt_Price>(this.attach_Tkt_Price), new Action<Tkt_Price>(this.detach_Tkt_Price));
		}
		
		/// <summary>
		/// Filled by the database on insert, and AutoSync.OnInsert copies the generated value back
		/// here after the row is submitted; a new object reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Also the key the Tkt_Price association matches on; changing it here does not rewrite
		/// QuotaCode in prices already held in the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaCode", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string QuotaCode
		{
			get
			{
				return this._QuotaCode;
			}
			set
			{
				if ((this._QuotaCode != value))
				{
					this.SendPropertyChanging();
					this._QuotaCode = value;
					this.SendPropertyChanged("QuotaCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Quota_Tkt_Price", Storage="_Tkt_Price", ThisKey="QuotaCode", OtherKey="QuotaCode")]
		public EntitySet<Tkt_Price> Tkt_Price
		{
			get
			{
				return this._Tkt_Price;
			}
			set
			{
				// Assign replaces the set's contents instead of swapping the set object, so this
				// property keeps returning the same EntitySet with its callbacks.
				this._Tkt_Price.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign key to Tkt_Description; assigning Tkt_Description overwrites this field
		/// directly, without raising PropertyChanged for TicketCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCode", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string TicketCode
		{
			get
			{
				return this._TicketCode;
			}
			set
			{
				if ((this._TicketCode != value))
				{
					this.SendPropertyChanging();
					this._TicketCode = value;
					this.SendPropertyChanged("TicketCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chanel", DbType="Int")]
		public int? Chanel
		{
			get
			{
				return this._Chanel;
			}
			set
			{
				if ((this._Chanel != value))
				{
					this.SendPropertyChanging();
					this._Chanel = value;
					this.SendPropertyChanged("Chanel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Int")]
		public int? TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				if ((this._TotalAmount != value))
				{
					this.SendPropertyChanging();
					this._TotalAmount = value;
					this.SendPropertyChanged("TotalAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedAmount", DbType="Int")]
		public int? UsedAmount
		{
			get
			{
				return this._UsedAmount;
			}
			set
			{
				if ((this._UsedAmount != value))
				{
					this.SendPropertyChanging();
					this._UsedAmount = value;
					this.SendPropertyChanged("UsedAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Int")]
		public int? Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
		public DateTime? CreatedDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="DateTime")]
		public DateTime? ModifiedDate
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_Quota", Storage="_Tkt_Description", ThisKey="TicketCode", OtherKey="TicketCode", IsForeignKey=true)]
		public Tkt_Description Tkt_Description
		{
			get
			{
				return this._Tkt_Description.Entity;
			}
			set
			{
				Tkt_Description previousValue = this._Tkt_Description.Entity;
				// Proceeds when the new parent differs from the current one, or when the reference
				// has not been loaded or assigned yet, so a first assignment is always recorded.
				if (((previousValue != value) 
							|| (this._Tkt_Description.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's Tkt_Quota set is
						// updated, so if that update calls back into this setter it finds no
						// previous parent to remove from again.
						this._Tkt_Description.Entity = null;
						previousValue.Tkt_Quota.Remove(this);
					}
					this._Tkt_Description.Entity = value;
					if ((value != null))
					{
						value.Tkt_Quota.Add(this);
						// Copying the parent's key keeps the TicketCode column in step with the
						// reference, so the row is saved under the new parent; assigning null
						// clears the key to null instead.
						this._TicketCode = value.TicketCode;
					}
					else
					{
						this._TicketCode = default(string);
					}
					this.SendPropertyChanged("Tkt_Description");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write so a tracker can record the original state; nothing is
		/// raised when no handler is attached.
		/// </summary>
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
		/// Runs when a price joins this set: this row is first reported as changing, then the
		/// price's Tkt_Quota is pointed back at it.
		/// </summary>
		private void attach_Tkt_Price(Tkt_Price entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Quota = this;
		}
		
		/// <summary>
		/// Counterpart of attach_Tkt_Price for a price leaving the set: the price's reference to
		/// this row is cleared.
		/// </summary>
		private void detach_Tkt_Price(Tkt_Price entity)
		{
			this.SendPropertyChanging();
			entity.Tkt_Quota = null;
		}
	}
}
#pragma warning restore 1591
