/*
 * Maps rows of dbo.Tkt_ApplyItem for LINQ to SQL, each row tying an ApplyCode to a TicketCode with
 * amount, price and pass data. Two foreign-key associations link the row to a Tkt_Apply and a
 * Tkt_Description through those codes. Setting an association object updates the parent's
 * Tkt_ApplyItem collection and copies the parent's code into the key field, while setting a key
 * directly is refused once its association is loaded or assigned. Plain column setters raise
 * change events only when the value actually differs.
 */
namespace BELTETRA.Persistence.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_ApplyItem")]
	public class Tkt_ApplyItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int iD;
		
		private string applyCode;
		
		private string ticketCode;
		
		private System.Nullable<int> amount;
		
		private System.Nullable<decimal> price;
		
		private int isPass;
		
		private System.Nullable<decimal> toBPrice;
		
		private System.Nullable<decimal> marketPrice;
		
		/// <summary>
		/// Deferred references to the two parents; their key values live in applyCode and
		/// ticketCode, which have to stay in step with them.
		/// </summary>
		private EntityRef<Tkt_Apply> tkt_Apply;
		
		private EntityRef<Tkt_Description> tkt_Description;
		
		/// <summary>
		/// Starting from empty references means HasLoadedOrAssignedValue is false, so ApplyCode and
		/// TicketCode can be set freely until a parent is loaded or assigned.
		/// </summary>
		public Tkt_ApplyItem()
		{
			this.tkt_Apply = default(EntityRef<Tkt_Apply>);
			this.tkt_Description = default(EntityRef<Tkt_Description>);
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ID", Storage="iD", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this.iD;
			}
			set
			{
				if ((this.iD != value))
				{
					this.SendPropertyChanging("ID");
					this.iD = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ApplyCode", Storage="applyCode", CanBeNull=false, DbType="VarChar(20) NOT NULL")]
		public string ApplyCode
		{
			get
			{
				return this.applyCode;
			}
			set
			{
				if ((this.applyCode != value))
				{
					// Once the Tkt_Apply reference holds a value, changing the raw key would leave
					// it naming a different row than the referenced object, so the change has to
					// go through the Tkt_Apply property instead.
					if (this.tkt_Apply.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("ApplyCode");
					this.applyCode = value;
					this.SendPropertyChanged("ApplyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TicketCode", Storage="ticketCode", CanBeNull=false, DbType="VarChar(20) NOT NULL")]
		public string TicketCode
		{
			get
			{
				return this.ticketCode;
			}
			set
			{
				if ((this.ticketCode != value))
				{
					if (this.tkt_Description.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("TicketCode");
					this.ticketCode = value;
					this.SendPropertyChanged("TicketCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Amount", Storage="amount", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> Amount
		{
			get
			{
				return this.amount;
			}
			set
			{
				if ((this.amount != value))
				{
					this.SendPropertyChanging("Amount");
					this.amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,2) keeps two decimal places and at most ten digits before the point, against
		/// sixteen digits for ToBPrice and MarketPrice.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Price", Storage="price", CanBeNull=true, DbType="Decimal(12,2)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this.price;
			}
			set
			{
				if ((this.price != value))
				{
					this.SendPropertyChanging("Price");
					this.price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		/// <summary>
		/// Not nullable, so a new item holds 0 here until it is set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsPass", Storage="isPass", CanBeNull=false, DbType="Int NOT NULL")]
		public int IsPass
		{
			get
			{
				return this.isPass;
			}
			set
			{
				if ((this.isPass != value))
				{
					this.SendPropertyChanging("IsPass");
					this.isPass = value;
					this.SendPropertyChanged("IsPass");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ToBPrice", Storage="toBPrice", CanBeNull=true, DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ToBPrice
		{
			get
			{
				return this.toBPrice;
			}
			set
			{
				if ((this.toBPrice != value))
				{
					this.SendPropertyChanging("ToBPrice");
					this.toBPrice = value;
					this.SendPropertyChanged("ToBPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MarketPrice", Storage="marketPrice", CanBeNull=true, DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MarketPrice
		{
			get
			{
				return this.marketPrice;
			}
			set
			{
				if ((this.marketPrice != value))
				{
					this.SendPropertyChanging("MarketPrice");
					this.marketPrice = value;
					this.SendPropertyChanged("MarketPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Apply_Tkt_ApplyItem", Storage="tkt_Apply", ThisKey="ApplyCode", OtherKey="ApplyCode", IsForeignKey=true)]
		public Tkt_Apply Tkt_Apply
		{
			get
			{
				return this.tkt_Apply.Entity;
			}
			set
			{
				// The body runs when the parent changes, or when the reference was never loaded or
				// assigned, so even assigning null to an untouched reference marks it as assigned.
				Tkt_Apply previousValue = this.tkt_Apply.Entity;
				if (((previousValue != value) 
							|| (this.tkt_Apply.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Tkt_Apply");
					// Moving from parent A to parent B: this item leaves A's Tkt_ApplyItem
					// collection, the reference is set to B, the item joins B's collection and
					// applyCode becomes B.ApplyCode. The reference is cleared before Remove so
					// that it no longer points at A while A's collection is being changed.
					if ((previousValue != null))
					{
						this.tkt_Apply.Entity = null;
						previousValue.Tkt_ApplyItem.Remove(this);
					}
					this.tkt_Apply.Entity = value;
					if ((value != null))
					{
						value.Tkt_ApplyItem.Add(this);
						// Writes the field rather than the ApplyCode property, which would throw
						// now that the reference has a value; no separate ApplyCode change event
						// is raised.
						this.applyCode = value.ApplyCode;
					}
					else
					{
						this.applyCode = default(string);
					}
					this.SendPropertyChanged("Tkt_Apply");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_ApplyItem", Storage="tkt_Description", ThisKey="TicketCode", OtherKey="TicketCode", IsForeignKey=true)]
		public Tkt_Description Tkt_Description
		{
			get
			{
				return this.tkt_Description.Entity;
			}
			set
			{
				// Same steps as the Tkt_Apply setter, keeping ticketCode and the Tkt_Description
				// parent's Tkt_ApplyItem collection in step.
				Tkt_Description previousValue = this.tkt_Description.Entity;
				if (((previousValue != value) 
							|| (this.tkt_Description.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Tkt_Description");
					if ((previousValue != null))
					{
						this.tkt_Description.Entity = null;
						previousValue.Tkt_ApplyItem.Remove(this);
					}
					this.tkt_Description.Entity = value;
					if ((value != null))
					{
						value.Tkt_ApplyItem.Add(this);
						this.ticketCode = value.TicketCode;
					}
					else
					{
						this.ticketCode = default(string);
					}
					this.SendPropertyChanged("Tkt_Description");
				}
			}
		}
		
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
