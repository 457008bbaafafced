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
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _TramNum;
		
		private EntitySet<Team_Orders> _Team_Orders;
		
		private EntitySet<Team_Leader> _Team_Leader;
		
		private EntitySet<Team_Check> _Team_Check;
		
		private EntitySet<Team_Check> _Team_Check1;
		
		private string _ProductCode;
		
		private System.Nullable<int> _ApprovalStatus;
		
		private System.Nullable<int> _RouteType;
		
		private System.Nullable<System.DateTime> _ComeBackDate;
		
		private System.Nullable<int> _TramState;
		
		private System.Nullable<System.DateTime> _PrintDate;
		
		public Team_Group()
		{
			this._Team_Orders = new EntitySet<Team_Orders>(new Action<Team_Orders>(this.attach_Team_Orders), new Action<Team_Orders>(this.detach_Team_Orders));
			this._Team_Leader = new EntitySet<Team_Leader>(new Action<Team_Leader>(this.attach_Team_Leader), new Action<Team_Leader>(this.detach_Team_Leader));
			this._Team_Check = new EntitySet<Team_Check>(new Action<Team_Check>(this.attach_Team_Check), new Action<Team_Check>(this.detach_Team_Check));
			this._Team_Check1 = new EntitySet<Team_Check>(new Action<Team_Check>(this.attach_Team_Check1), new Action<Team_Check>(this.detach_Team_Check1));
		}
		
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
		
		private void attach_Team_Orders(Team_Orders entity)
		{
			this.SendPropertyChanging();
			entity.Team_Group = this;
		}
		
		private void detach_Team_Orders(Team_Orders entity)
		{
			this.SendPropertyChanging();
			entity.Team_Group = null;
		}
		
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
