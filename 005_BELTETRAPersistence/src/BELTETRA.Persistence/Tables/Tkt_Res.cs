/*
 * Maps rows of dbo.Tkt_Res for LINQ to SQL: a ResCode and a TicketCode with four nullable quantity
 * counters and created/modified audit columns, keyed by a database identity. The only association
 * is a foreign key to Tkt_Description through TicketCode. Assigning that object moves this row
 * between the parents' Tkt_Res collections and copies the code, after which TicketCode itself can
 * no longer be set directly. Every setter skips equal values and otherwise raises
 * PropertyChanging, writes the field, then raises PropertyChanged.
 */
namespace BELTETRA.Persistence.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_Res")]
	public class Tkt_Res : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int iD;
		
		private string resCode;
		
		private string ticketCode;
		
		/// <summary>
		/// The four counters are independent nullable ints; nothing in this class relates them to
		/// one another, so each is stored exactly as assigned.
		/// </summary>
		private System.Nullable<int> totalAmount;
		
		private System.Nullable<int> usedAmount;
		
		private System.Nullable<int> amount;
		
		private System.Nullable<int> warnAmount;
		
		/// <summary>
		/// Audit columns are plain values that this class never fills; they stay null unless a
		/// caller sets them.
		/// </summary>
		private string createdBy;
		
		private System.Nullable<System.DateTime> createdDate;
		
		private string modifiedBy;
		
		private System.Nullable<System.DateTime> modifiedDate;
		
		private EntityRef<Tkt_Description> tkt_Description;
		
		/// <summary>
		/// An empty reference reports no loaded or assigned value, which keeps TicketCode writable
		/// on a new object.
		/// </summary>
		public Tkt_Res()
		{
			this.tkt_Description = default(EntityRef<Tkt_Description>);
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Database identity: 0 on a new object, then read back from the database after insert.
		/// </summary>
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
		
		/// <summary>
		/// ResCode takes part in no association here, so unlike TicketCode it can be changed at any
		/// time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ResCode", Storage="resCode", CanBeNull=false, DbType="VarChar(20) NOT NULL")]
		public string ResCode
		{
			get
			{
				return this.resCode;
			}
			set
			{
				if ((this.resCode != value))
				{
					this.SendPropertyChanging("ResCode");
					this.resCode = value;
					this.SendPropertyChanged("ResCode");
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
					// If the Tkt_Description reference is loaded or assigned, a raw key change
					// would disagree with the referenced object, so
					// ForeignKeyReferenceAlreadyHasValueException is thrown; the Tkt_Description
					// property is the way to change it then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TotalAmount", Storage="totalAmount", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> TotalAmount
		{
			get
			{
				return this.totalAmount;
			}
			set
			{
				if ((this.totalAmount != value))
				{
					this.SendPropertyChanging("TotalAmount");
					this.totalAmount = value;
					this.SendPropertyChanged("TotalAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UsedAmount", Storage="usedAmount", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> UsedAmount
		{
			get
			{
				return this.usedAmount;
			}
			set
			{
				if ((this.usedAmount != value))
				{
					this.SendPropertyChanging("UsedAmount");
					this.usedAmount = value;
					this.SendPropertyChanged("UsedAmount");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WarnAmount", Storage="warnAmount", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> WarnAmount
		{
			get
			{
				return this.warnAmount;
			}
			set
			{
				if ((this.warnAmount != value))
				{
					this.SendPropertyChanging("WarnAmount");
					this.warnAmount = value;
					this.SendPropertyChanged("WarnAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="createdBy", CanBeNull=true, DbType="VarChar(20)")]
		public string CreatedBy
		{
			get
			{
				return this.createdBy;
			}
			set
			{
				if ((this.createdBy != value))
				{
					this.SendPropertyChanging("CreatedBy");
					this.createdBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="createdDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this.createdDate;
			}
			set
			{
				if ((this.createdDate != value))
				{
					this.SendPropertyChanging("CreatedDate");
					this.createdDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="modifiedBy", CanBeNull=true, DbType="VarChar(20)")]
		public string ModifiedBy
		{
			get
			{
				return this.modifiedBy;
			}
			set
			{
				if ((this.modifiedBy != value))
				{
					this.SendPropertyChanging("ModifiedBy");
					this.modifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="modifiedDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this.modifiedDate;
			}
			set
			{
				if ((this.modifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this.modifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Tkt_Description_Tkt_Res", Storage="tkt_Description", ThisKey="TicketCode", OtherKey="TicketCode", IsForeignKey=true)]
		public Tkt_Description Tkt_Description
		{
			get
			{
				return this.tkt_Description.Entity;
			}
			set
			{
				// The body runs when the parent differs or the reference was never loaded or
				// assigned; reassigning the same loaded parent does nothing and raises no events.
				Tkt_Description previousValue = this.tkt_Description.Entity;
				if (((previousValue != value) 
							|| (this.tkt_Description.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Tkt_Description");
					// The old parent is left first: the reference is cleared, then this row is
					// removed from that parent's Tkt_Res collection, before the new parent is
					// attached.
					if ((previousValue != null))
					{
						this.tkt_Description.Entity = null;
						previousValue.Tkt_Res.Remove(this);
					}
					this.tkt_Description.Entity = value;
					if ((value != null))
					{
						value.Tkt_Res.Add(this);
						// Copied straight into the field, bypassing the foreign-key guard in
						// TicketCode, so the key matches the new parent: a parent whose TicketCode
						// is "X" leaves ticketCode as "X".
						this.ticketCode = value.TicketCode;
					}
					else
					{
						// With no parent the key goes back to null, a value the NOT NULL
						// TicketCode column does not accept.
						this.ticketCode = default(string);
					}
					this.SendPropertyChanged("Tkt_Description");
				}
			}
		}
		
		/// <summary>
		/// Raised before each field write; with no handler attached, nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging(String propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raised after the write, with the same property name as the matching changing event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
