/*
 * Maps one row of the dbo.Dest_Sight table to an object that LINQ to SQL can track and save. Each
 * column property raises PropertyChanging before and PropertyChanged after a real change, and the
 * change tracker uses the first event to record original values, so assigning an equal value
 * leaves the row unmodified. The Map_TicketSight collection links rows by SightId, not by Id.
 * Adding or removing an item in it runs attach_Map_TicketSight or detach_Map_TicketSight, which
 * set or clear that item's Dest_Sight back-reference so both ends of the link agree.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace BELTETRA.Persistence.Ticket
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dest_Sight")]
	public class Dest_Sight : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _Id;
		private string _SightId;
		private string _Name;
		private string _Description;
		private string _KanDian;
		private int _Type;
		private string _BusinessDate;
		private string _Honor;
		private int _Season;
		private int _Star;
		private int _IsValid;
		private string _CreatedBy;
		private System.DateTime _CreatedDate;
		private string _ModifiedBy;
		private System.Nullable<System.DateTime> _ModifiedDate;
		
		/// <summary>
		/// Child rows whose SightId matches this row's SightId. The set is created once in the
		/// constructor and never replaced, so the property setter always works on this same
		/// instance.
		/// </summary>
		private EntitySet<Map_TicketSight> _Map_TicketSight;
		
		public Dest_Sight()
		{
			// The two callbacks are passed in here so that every Add, Remove or Assign on the set
			// also updates the child's back-reference. Without them, a child added here would
			// still point at its previous parent or at none.
			this._Map_TicketSight = new EntitySet<Map_TicketSight>(new Action<Map_TicketSight>(this.attach_Map_TicketSight), new Action<Map_TicketSight>(this.detach_Map_TicketSight));
		}
		
		/// <summary>
		/// IsDbGenerated means the database fills Id on insert and LINQ to SQL writes the value
		/// back after SubmitChanges, so a new object reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", CanBeNull=false, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Skipping equal values keeps the entity from being marked as changed and raises
				// no events when nothing changed. Every column setter below follows the same
				// pattern.
				if ((this._Id != value))
				{
					this.SendPropertyChanging("Id");
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed-width, so SQL Server returns shorter values padded with spaces. For
		/// example, "AB" comes back as "AB" plus eight spaces, which then compares unequal to "AB"
		/// in the setter below and as the association key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SightId", Storage="_SightId", CanBeNull=false, DbType="Char(10) NOT NULL")]
		public string SightId
		{
			get
			{
				return this._SightId;
			}
			set
			{
				if ((this._SightId != value))
				{
					this.SendPropertyChanging("SightId");
					this._SightId = value;
					this.SendPropertyChanged("SightId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Name", Storage="_Name", CanBeNull=false, DbType="VarChar(200) NOT NULL")]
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
					this.SendPropertyChanging("Name");
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic-concurrency check on
		/// update, because SQL Server cannot compare Text values with =. KanDian and Honor are
		/// mapped the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Description", Storage="_Description", DbType="Text", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging("Description");
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KanDian", Storage="_KanDian", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string KanDian
		{
			get
			{
				return this._KanDian;
			}
			set
			{
				if ((this._KanDian != value))
				{
					this.SendPropertyChanging("KanDian");
					this._KanDian = value;
					this.SendPropertyChanged("KanDian");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Type", Storage="_Type", CanBeNull=false, DbType="Int NOT NULL")]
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
					this.SendPropertyChanging("Type");
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="BusinessDate", Storage="_BusinessDate", DbType="VarChar(100)")]
		public string BusinessDate
		{
			get
			{
				return this._BusinessDate;
			}
			set
			{
				if ((this._BusinessDate != value))
				{
					this.SendPropertyChanging("BusinessDate");
					this._BusinessDate = value;
					this.SendPropertyChanged("BusinessDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Honor", Storage="_Honor", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Honor
		{
			get
			{
				return this._Honor;
			}
			set
			{
				if ((this._Honor != value))
				{
					this.SendPropertyChanging("Honor");
					this._Honor = value;
					this.SendPropertyChanged("Honor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Season", Storage="_Season", CanBeNull=false, DbType="Int NOT NULL")]
		public int Season
		{
			get
			{
				return this._Season;
			}
			set
			{
				if ((this._Season != value))
				{
					this.SendPropertyChanging("Season");
					this._Season = value;
					this.SendPropertyChanged("Season");
				}
			}
		}
	
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Star", Storage="_Star", CanBeNull=false, DbType="Int NOT NULL")]
		public int Star
		{
			get
			{
				return this._Star;
			}
			set
			{
				if ((this._Star != value))
				{
					this.SendPropertyChanging("Star");
					this._Star = value;
					this.SendPropertyChanged("Star");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsValid", Storage="_IsValid", CanBeNull=false, DbType="Int NOT NULL")]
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
					this.SendPropertyChanging("IsValid");
					this._IsValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="_CreatedBy", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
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
					this.SendPropertyChanging("CreatedBy");
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="_CreatedDate", CanBeNull=false, DbType="DateTime NOT NULL")]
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
					this.SendPropertyChanging("CreatedDate");
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="_ModifiedBy", DbType="VarChar(50)")]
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
					this.SendPropertyChanging("ModifiedBy");
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="_ModifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				// The Nullable comparison is lifted: null compared with null counts as equal,
				// while null compared with a date counts as a change and raises both events.
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}

		/// <summary>
		/// ThisKey and OtherKey both name SightId, so children are matched on the string code
		/// rather than on the identity Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dest_Sight_Map_TicketSight", Storage="_Map_TicketSight", ThisKey="SightId", OtherKey="SightId")]
		public EntitySet<Map_TicketSight> Map_TicketSight
		{
			get
			{
				return this._Map_TicketSight;
			}
			set
			{
				// Assign replaces the set's contents with value instead of swapping the field.
				// Items that leave the set pass through detach_Map_TicketSight, and items that
				// join it pass through attach_Map_TicketSight.
				this._Map_TicketSight.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
				
		/// <summary>
		/// Raised before a field changes. With no subscribers it does nothing, so the object also
		/// works when no DataContext is attached.
		/// </summary>
		protected virtual void SendPropertyChanging(string propertyName)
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
		
		private void attach_Map_TicketSight(Map_TicketSight entity)
		{
			// The collection change is announced before the child's reference moves, matching the
			// changing-then-change order the column setters use.
			this.SendPropertyChanging("Map_TicketSight");
			// Pointing the child's Dest_Sight at this row keeps both ends of the association
			// consistent when an item is added through this set.
			entity.Dest_Sight = this;
		}
		
		private void detach_Map_TicketSight(Map_TicketSight entity)
		{
			this.SendPropertyChanging("Map_TicketSight");
			// Clearing the back-reference on removal leaves the child with no parent sight object.
			entity.Dest_Sight = null;
		}

	}
}
