/*
 * Maps one row of the dbo.Team_Orders table for LINQ to SQL, with one field and one column-mapped
 * property per column plus a reference to the owning Team_Group. Every setter compares the new
 * value with the stored one and, only when they differ, raises PropertyChanging before storing and
 * PropertyChanged with the property name after, which is what a DataContext's change tracking
 * listens to. TeamNum is the foreign key that points at Team_Group's TramNum. The Team_Group
 * property keeps that key, this entity's reference and the group's Team_Orders collection in step.
 * Once the group reference has been loaded or assigned, the key can only be changed through
 * Team_Group, not through TeamNum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace BELTETRA.Persistence
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_Orders")]
	public class Team_Orders : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so listeners learn that some property is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _TeamOrdersCode;
		
		private string _TeamNum;
		
		private string _ProductCode;
		
		private string _OrdersCode;
		
		private System.Nullable<int> _OrderSource;
		
		private System.Nullable<System.DateTime> _TeamDate;
		
		private System.Nullable<int> _PayState;
		
		private System.Nullable<int> _Number;
		
		private System.Nullable<int> _IsClusteringInform;
		
		private System.Nullable<int> _IsOutTeamInform;
		
		private System.Nullable<System.DateTime> _ClusteringDate;
		
		private System.Nullable<System.DateTime> _OutTeamDate;
		
		private System.Nullable<int> _TicketPrintState;
		
		private System.Nullable<int> _TeamState;
		
		/// <summary>
		/// Holds the related Team_Group. HasLoadedOrAssignedValue on it decides whether TeamNum may
		/// still be set directly.
		/// </summary>
		private EntityRef<Team_Group> _Team_Group;
		
		public Team_Orders()
		{
			// The default EntityRef has neither a loaded nor an assigned value, so a new
			// Team_Orders can take a TeamNum until Team_Group is touched.
			this._Team_Group = default(EntityRef<Team_Group>);
		}

        /// <summary>
        /// The database generates this identity key on insert. AutoSync.OnInsert copies the
        /// generated value back into the entity after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the value already stored raises no events, so the entity is not marked
				// as changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so null here is not accepted as a valid
		/// stored value when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamOrdersCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TeamOrdersCode
		{
			get
			{
				return this._TeamOrdersCode;
			}
			set
			{
				if ((this._TeamOrdersCode != value))
				{
					this.SendPropertyChanging();
					this._TeamOrdersCode = value;
					this.SendPropertyChanged("TeamOrdersCode");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNum", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TeamNum
		{
			get
			{
				return this._TeamNum;
			}
			set
			{
				if ((this._TeamNum != value))
				{
					// Once the group reference is loaded or assigned, changing the key alone would
					// leave it disagreeing with the referenced entity. The setter therefore throws
					// ForeignKeyReferenceAlreadyHasValueException, and the change must go through
					// Team_Group.
					if (this._Team_Group.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TeamNum = value;
					this.SendPropertyChanged("TeamNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductCode", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._ProductCode = value;
					this.SendPropertyChanged("ProductCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50)")]
		public string OrdersCode
		{
			get
			{
				return this._OrdersCode;
			}
			set
			{
				if ((this._OrdersCode != value))
				{
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderSource", DbType="Int")]
		public System.Nullable<int> OrderSource
		{
			get
			{
				return this._OrderSource;
			}
			set
			{
				// Lifted nullable comparison treats null and 0 as different, so going from null to
				// 0 raises both events.
				if ((this._OrderSource != value))
				{
					this.SendPropertyChanging();
					this._OrderSource = value;
					this.SendPropertyChanged("OrderSource");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TeamDate
		{
			get
			{
				return this._TeamDate;
			}
			set
			{
				if ((this._TeamDate != value))
				{
					this.SendPropertyChanging();
					this._TeamDate = value;
					this.SendPropertyChanged("TeamDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayState", DbType="Int")]
		public System.Nullable<int> PayState
		{
			get
			{
				return this._PayState;
			}
			set
			{
				if ((this._PayState != value))
				{
					this.SendPropertyChanging();
					this._PayState = value;
					this.SendPropertyChanged("PayState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int")]
		public System.Nullable<int> Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsClusteringInform", DbType="Int")]
		public System.Nullable<int> IsClusteringInform
		{
			get
			{
				return this._IsClusteringInform;
			}
			set
			{
				if ((this._IsClusteringInform != value))
				{
					this.SendPropertyChanging();
					this._IsClusteringInform = value;
					this.SendPropertyChanged("IsClusteringInform");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOutTeamInform", DbType="Int")]
		public System.Nullable<int> IsOutTeamInform
		{
			get
			{
				return this._IsOutTeamInform;
			}
			set
			{
				if ((this._IsOutTeamInform != value))
				{
					this.SendPropertyChanging();
					this._IsOutTeamInform = value;
					this.SendPropertyChanged("IsOutTeamInform");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClusteringDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ClusteringDate
		{
			get
			{
				return this._ClusteringDate;
			}
			set
			{
				if ((this._ClusteringDate != value))
				{
					this.SendPropertyChanging();
					this._ClusteringDate = value;
					this.SendPropertyChanged("ClusteringDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutTeamDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutTeamDate
		{
			get
			{
				return this._OutTeamDate;
			}
			set
			{
				if ((this._OutTeamDate != value))
				{
					this.SendPropertyChanging();
					this._OutTeamDate = value;
					this.SendPropertyChanged("OutTeamDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketPrintState", DbType="Int")]
		public System.Nullable<int> TicketPrintState
		{
			get
			{
				return this._TicketPrintState;
			}
			set
			{
				if ((this._TicketPrintState != value))
				{
					this.SendPropertyChanging();
					this._TicketPrintState = value;
					this.SendPropertyChanged("TicketPrintState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamState", DbType="int")]
		public System.Nullable<int> TeamState
		{
			get
			{
				return this._TeamState;
			}
			set
			{
				if ((this._TeamState != value))
				{
					this.SendPropertyChanging();
					this._TeamState = value;
					this.SendPropertyChanged("TeamState");
				}
			}
		}
		
		/// <summary>
		/// Joins this row's TeamNum to Team_Group's TramNum. IsForeignKey marks this side as the
		/// one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Team_Group_Team_Orders", Storage="_Team_Group", ThisKey="TeamNum", OtherKey="TramNum", IsForeignKey=true)]
		public Team_Group Team_Group
		{
			get
			{
				return this._Team_Group.Entity;
			}
			set
			{
				Team_Group previousValue = this._Team_Group.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the current one. For example, setting null on a fresh entity still marks the
				// reference as assigned and raises the events.
				if (((previousValue != value) 
							|| (this._Team_Group.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old group's collection is updated.
						// If that removal leads back into this setter with null, the equality
						// check then finds nothing left to do.
						this._Team_Group.Entity = null;
						previousValue.Team_Orders.Remove(this);
					}
					this._Team_Group.Entity = value;
					if ((value != null))
					{
						// Adding to the new group's Team_Orders keeps both sides of the relation
						// consistent in memory.
						value.Team_Orders.Add(this);
						// Writes the field directly because the TeamNum setter would now throw,
						// since the reference is assigned. No separate TeamNum event is raised.
						// For example, assigning a group whose TramNum is "T01" leaves TeamNum as
						// "T01".
						this._TeamNum = value.TramNum;
					}
					else
					{
						// Detaching from any group also clears the key to null.
						this._TeamNum = default(string);
					}
					this.SendPropertyChanged("Team_Group");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so that a subclass can change or extend how change notifications are raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new args that carry the property's name.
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
