/*
 * Maps dbo.Team_Group to a change-tracked entity holding a group's number, name, route, dates,
 * counts and status codes. It also holds four one-to-many collections of child rows: Team_Orders,
 * Team_Leader and two of Team_Check. Every collection joins this entity's TramNum to the child's
 * TeamNum, so TramNum is the joining key even though Id is the primary key. Scalar setters raise
 * PropertyChanging, store the value, then raise PropertyChanged, and only when the value differs.
 * The collections instead call attach and detach callbacks that set or clear each child's
 * back-reference, keeping both sides of a link consistent.
 */
#pragma warning disable 1591

namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_Group")]
	public partial class Team_Group : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Single shared argument object for every PropertyChanging event, including those raised
		/// by the attach and detach callbacks.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _TramNum;
		
		/// <summary>
		/// Each EntitySet field is created once in the constructor and never replaced; its property
		/// setter only swaps the contents.
		/// </summary>
		private EntitySet<Team_Orders> _Team_Orders;
		
		private EntitySet<Team_Leader> _Team_Leader;
		
		private EntitySet<Team_Check> _Team_Check;
		
		/// <summary>
		/// A second Team_Check collection over the same key pair; its callbacks set Team_Group1 on
		/// the child rather than Team_Group.
		/// </summary>
		private EntitySet<Team_Check> _Team_Check1;
		
		private string _ProductCode;
		
		private System.Nullable<int> _ApprovalStatus;
		
		private System.Nullable<int> _RouteType;
		
		private System.Nullable<System.DateTime> _ComeBackDate;
		
		private System.Nullable<int> _TramState;
		
		private System.Nullable<System.DateTime> _PrintDate;
		
		private string _TramName;
		
		private System.Nullable<int> _ProductType;
		
		private string _Departcity;
		
		private string _ArriveCity;
		
		private System.Nullable<System.DateTime> _LeaveDate;
		
		private System.Nullable<int> _TravelDays;
		
		private System.Nullable<int> _MinClusteringNum;
		
		private System.Nullable<int> _Number;
		
		private System.Nullable<int> _OrdersNum;
		
		public Team_Group()
		{
			// Wiring the callbacks here means that adding a child to a set links it back to this
			// group and removing one unlinks it, without the caller touching the child.
			this._Team_Orders = new EntitySet<Team_Orders>(new Action<Team_Orders>(this.attach_Team_Orders), new Action<Team_Orders>(this.detach_Team_Orders));
			this._Team_Leader = new EntitySet<Team_Leader>(new Action<Team_Leader>(this.attach_Team_Leader), new Action<Team_Leader>(this.detach_Team_Leader));
			this._Team_Check = new EntitySet<Team_Check>(new Action<Team_Check>(this.attach_Team_Check), new Action<Team_Check>(this.detach_Team_Check));
			this._Team_Check1 = new EntitySet<Team_Check>(new Action<Team_Check>(this.attach_Team_Check1), new Action<Team_Check>(this.detach_Team_Check1));
		}
		
		/// <summary>
		/// BigInt identity, read back after insert; 0 until the row is submitted.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Required: CanBeNull=false and the NOT NULL type mean the column takes no null. It is the
		/// key that every child set matches against TeamNum, and this setter changes only this
		/// row's value, not any child's TeamNum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TramNum", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TramNum
		{
			get
			{
				return this._TramNum;
			}
			set
			{
				if ((this._TramNum != value))
				{
					this.SendPropertyChanging();
					this._TramNum = value;
					this.SendPropertyChanged("TramNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Team_Group_Team_Orders", Storage="_Team_Orders", ThisKey="TramNum", OtherKey="TeamNum")]
		public EntitySet<Team_Orders> Team_Orders
		{
			get
			{
				return this._Team_Orders;
			}
			set
			{
				// Assign replaces the set's contents rather than the field, so the attach and
				// detach callbacks run for the rows added and removed.
				this._Team_Orders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Team_Group_Team_Leader", Storage="_Team_Leader", ThisKey="TramNum", OtherKey="TeamNum")]
		public EntitySet<Team_Leader> Team_Leader
		{
			get
			{
				return this._Team_Leader;
			}
			set
			{
				this._Team_Leader.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Team_Group_Team_Check", Storage="_Team_Check", ThisKey="TramNum", OtherKey="TeamNum")]
		public EntitySet<Team_Check> Team_Check
		{
			get
			{
				return this._Team_Check;
			}
			set
			{
				this._Team_Check.Assign(value);
			}
		}
		
		/// <summary>
		/// Same ThisKey and OtherKey as Team_Check, so both sets describe the same column pairing
		/// and differ only in which child property, Team_Group or Team_Group1, they drive.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Team_Group_Team_Check1", Storage="_Team_Check1", ThisKey="TramNum", OtherKey="TeamNum")]
		public EntitySet<Team_Check> Team_Check1
		{
			get
			{
				return this._Team_Check1;
			}
			set
			{
				this._Team_Check1.Assign(value);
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
		
		/// <summary>
		/// Status and type codes such as this one are plain nullable ints; their meanings are not
		/// defined in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
		public System.Nullable<int> ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RouteType", DbType="Int")]
		public System.Nullable<int> RouteType
		{
			get
			{
				return this._RouteType;
			}
			set
			{
				if ((this._RouteType != value))
				{
					this.SendPropertyChanging();
					this._RouteType = value;
					this.SendPropertyChanged("RouteType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComeBackDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ComeBackDate
		{
			get
			{
				return this._ComeBackDate;
			}
			set
			{
				if ((this._ComeBackDate != value))
				{
					this.SendPropertyChanging();
					this._ComeBackDate = value;
					this.SendPropertyChanged("ComeBackDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TramState", DbType="Int")]
		public System.Nullable<int> TramState
		{
			get
			{
				return this._TramState;
			}
			set
			{
				if ((this._TramState != value))
				{
					this.SendPropertyChanging();
					this._TramState = value;
					this.SendPropertyChanged("TramState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PrintDate
		{
			get
			{
				return this._PrintDate;
			}
			set
			{
				if ((this._PrintDate != value))
				{
					this.SendPropertyChanging();
					this._PrintDate = value;
					this.SendPropertyChanged("PrintDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TramName", DbType="NVarChar(200)")]
		public string TramName
		{
			get
			{
				return this._TramName;
			}
			set
			{
				if ((this._TramName != value))
				{
					this.SendPropertyChanging();
					this._TramName = value;
					this.SendPropertyChanged("TramName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductType", DbType="Int")]
		public System.Nullable<int> ProductType
		{
			get
			{
				return this._ProductType;
			}
			set
			{
				if ((this._ProductType != value))
				{
					this.SendPropertyChanging();
					this._ProductType = value;
					this.SendPropertyChanged("ProductType");
				}
			}
		}
		
		/// <summary>
		/// VarChar holds non-Unicode text, unlike TramName, which is NVarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Departcity", DbType="VarChar(200)")]
		public string Departcity
		{
			get
			{
				return this._Departcity;
			}
			set
			{
				if ((this._Departcity != value))
				{
					this.SendPropertyChanging();
					this._Departcity = value;
					this.SendPropertyChanged("Departcity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArriveCity", DbType="VarChar(200)")]
		public string ArriveCity
		{
			get
			{
				return this._ArriveCity;
			}
			set
			{
				if ((this._ArriveCity != value))
				{
					this.SendPropertyChanging();
					this._ArriveCity = value;
					this.SendPropertyChanged("ArriveCity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LeaveDate
		{
			get
			{
				return this._LeaveDate;
			}
			set
			{
				if ((this._LeaveDate != value))
				{
					this.SendPropertyChanging();
					this._LeaveDate = value;
					this.SendPropertyChanged("LeaveDate");
				}
			}
		}
		
		/// <summary>
		/// Not derived from LeaveDate and ComeBackDate; each of these values is stored exactly as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TravelDays", DbType="Int")]
		public System.Nullable<int> TravelDays
		{
			get
			{
				return this._TravelDays;
			}
			set
			{
				if ((this._TravelDays != value))
				{
					this.SendPropertyChanging();
					this._TravelDays = value;
					this.SendPropertyChanged("TravelDays");
				}
			}
		}
		
		/// <summary>
		/// Counts are stored independently; nothing here compares MinClusteringNum, Number or
		/// OrdersNum with each other or with the size of Team_Orders.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinClusteringNum", DbType="Int")]
		public System.Nullable<int> MinClusteringNum
		{
			get
			{
				return this._MinClusteringNum;
			}
			set
			{
				if ((this._MinClusteringNum != value))
				{
					this.SendPropertyChanging();
					this._MinClusteringNum = value;
					this.SendPropertyChanged("MinClusteringNum");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersNum", DbType="Int")]
		public System.Nullable<int> OrdersNum
		{
			get
			{
				return this._OrdersNum;
			}
			set
			{
				if ((this._OrdersNum != value))
				{
					this.SendPropertyChanging();
					this._OrdersNum = value;
					this.SendPropertyChanged("OrdersNum");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every scalar setter before the field changes and by each attach and detach
		/// callback, so a DataContext sees the group as modified when its collections change.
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
		/// Runs when a row is added to Team_Orders; setting the child's Team_Group to this group
		/// links the child side of the pair.
		/// </summary>
		private void attach_Team_Orders(Team_Orders entity)
		{
			this.SendPropertyChanging();
			entity.Team_Group = this;
		}
		
		/// <summary>
		/// Runs on removal; clearing Team_Group unlinks the child from this group.
		/// </summary>
		private void detach_Team_Orders(Team_Orders entity)
		{
			this.SendPropertyChanging();
			entity.Team_Group = null;
		}
		
		/// <summary>
		/// Same pattern for Team_Leader rows: link on add, unlink on remove.
		/// </summary>
		private void attach_Team_Leader(Team_Leader entity)
		{
			this.SendPropertyChanging();
			entity.Team_Group = this;
		}
		
		private void detach_Team_Leader(Team_Leader entity)
		{
			this.SendPropertyChanging();
			entity.Team_Group = null;
		}
		
		/// <summary>
		/// Rows added through Team_Check get Team_Group set, not Team_Group1.
		/// </summary>
		private void attach_Team_Check(Team_Check entity)
		{
			this.SendPropertyChanging();
			entity.Team_Group = this;
		}
		
		private void detach_Team_Check(Team_Check entity)
		{
			this.SendPropertyChanging();
			entity.Team_Group = null;
		}
		
		/// <summary>
		/// Pairs with Team_Check1: it sets Team_Group1, so a Team_Check row can belong to this
		/// group through either property independently.
		/// </summary>
		private void attach_Team_Check1(Team_Check entity)
		{
			this.SendPropertyChanging();
			entity.Team_Group1 = this;
		}
		
		private void detach_Team_Check1(Team_Check entity)
		{
			this.SendPropertyChanging();
			entity.Team_Group1 = null;
		}
	}
}
#pragma warning restore 1591
