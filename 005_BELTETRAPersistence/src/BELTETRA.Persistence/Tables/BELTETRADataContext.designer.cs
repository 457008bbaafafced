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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Information_OperateHistory")]
	public class Hot_Information_OperateHistory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HistoryId;
		
		private string _HistoryCode;
		
		private string _InformationCode;
		
		private int _Pstate;
		
		private string _Remarks;
		
		private string _OperatorIp;
		
		private string _OperatorLoginCode;
		
		private string _OperatorName;
		
		private System.DateTime _CreateDate;
		
		private int _Type;

		private EntityRef<Hot_Information> _Hot_Information;

		public Hot_Information_OperateHistory()
		{
			this._Hot_Information = default(EntityRef<Hot_Information>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HistoryId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HistoryId
		{
			get
			{
				return this._HistoryId;
			}
			set
			{
				if ((this._HistoryId != value))
				{
					this.SendPropertyChanging();
					this._HistoryId = value;
					this.SendPropertyChanged("HistoryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HistoryCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string HistoryCode
		{
			get
			{
				return this._HistoryCode;
			}
			set
			{
				if ((this._HistoryCode != value))
				{
					this.SendPropertyChanging();
					this._HistoryCode = value;
					this.SendPropertyChanged("HistoryCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformationCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InformationCode
		{
			get
			{
				return this._InformationCode;
			}
			set
			{
				if ((this._InformationCode != value))
				{
					if (this._Hot_Information.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InformationCode = value;
					this.SendPropertyChanged("InformationCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pstate", DbType="Int NOT NULL")]
		public int Pstate
		{
			get
			{
				return this._Pstate;
			}
			set
			{
				if ((this._Pstate != value))
				{
					this.SendPropertyChanging();
					this._Pstate = value;
					this.SendPropertyChanged("Pstate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remarks", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Remarks
		{
			get
			{
				return this._Remarks;
			}
			set
			{
				if ((this._Remarks != value))
				{
					this.SendPropertyChanging();
					this._Remarks = value;
					this.SendPropertyChanged("Remarks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorIp", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OperatorIp
		{
			get
			{
				return this._OperatorIp;
			}
			set
			{
				if ((this._OperatorIp != value))
				{
					this.SendPropertyChanging();
					this._OperatorIp = value;
					this.SendPropertyChanged("OperatorIp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorLoginCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OperatorLoginCode
		{
			get
			{
				return this._OperatorLoginCode;
			}
			set
			{
				if ((this._OperatorLoginCode != value))
				{
					this.SendPropertyChanging();
					this._OperatorLoginCode = value;
					this.SendPropertyChanged("OperatorLoginCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatorName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string OperatorName
		{
			get
			{
				return this._OperatorName;
			}
			set
			{
				if ((this._OperatorName != value))
				{
					this.SendPropertyChanging();
					this._OperatorName = value;
					this.SendPropertyChanged("OperatorName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="int not null")]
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
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Information_Hot_Information_OperateHistory", Storage="_Hot_Information", ThisKey="InformationCode", OtherKey="InformationCode", IsForeignKey=true)]
		public Hot_Information Hot_Information
		{
			get
			{
				return this._Hot_Information.Entity;
			}
			set
			{
				Hot_Information previousValue = this._Hot_Information.Entity;
				if (((previousValue != value) 
							|| (this._Hot_Information.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Hot_Information.Entity = null;
						previousValue.Hot_Information_OperateHistory.Remove(this);
					}
					this._Hot_Information.Entity = value;
					if ((value != null))
					{
						value.Hot_Information_OperateHistory.Add(this);
						this._InformationCode = value.InformationCode;
					}
					else
					{
						this._InformationCode = default(string);
					}
					this.SendPropertyChanged("Hot_Information");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Information_Motif")]
	public class Hot_Information_Motif : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _TagName;

		public Hot_Information_Motif()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TagName
		{
			get
			{
				return this._TagName;
			}
			set
			{
				if ((this._TagName != value))
				{
					this.SendPropertyChanging();
					this._TagName = value;
					this.SendPropertyChanged("TagName");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team_Check")]
	public class Team_Check : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Id;
		
		private string _CheckCode;
		
		private string _TeamNum;
		
		private string _ProductCode;
		
		private System.Nullable<System.DateTime> _LeaveDate;
		
		private System.Nullable<decimal> _Income;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Profit;
		
		private System.Nullable<int> _PeopleNum;
		
		private System.Nullable<int> _Children;
		
		private System.Nullable<int> _OldMan;
		
		private System.Nullable<int> _Man;
		
		private System.Nullable<decimal> _Hairratethe;
		
		private System.Nullable<decimal> _MeanHairratethe;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private System.Nullable<System.Guid> _CreatedBy;

		private EntityRef<Team_Group> _Team_Group;

		private EntityRef<Team_Group> _Team_Group1;

		public Team_Check()
		{
			this._Team_Group = default(EntityRef<Team_Group>);
			this._Team_Group1 = default(EntityRef<Team_Group>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CheckCode
		{
			get
			{
				return this._CheckCode;
			}
			set
			{
				if ((this._CheckCode != value))
				{
					this.SendPropertyChanging();
					this._CheckCode = value;
					this.SendPropertyChanged("CheckCode");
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
					if (this._Team_Group.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Team_Group1.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Income", DbType="Money")]
		public System.Nullable<decimal> Income
		{
			get
			{
				return this._Income;
			}
			set
			{
				if ((this._Income != value))
				{
					this.SendPropertyChanging();
					this._Income = value;
					this.SendPropertyChanged("Income");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profit", DbType="Money")]
		public System.Nullable<decimal> Profit
		{
			get
			{
				return this._Profit;
			}
			set
			{
				if ((this._Profit != value))
				{
					this.SendPropertyChanging();
					this._Profit = value;
					this.SendPropertyChanged("Profit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeopleNum", DbType="Int")]
		public System.Nullable<int> PeopleNum
		{
			get
			{
				return this._PeopleNum;
			}
			set
			{
				if ((this._PeopleNum != value))
				{
					this.SendPropertyChanging();
					this._PeopleNum = value;
					this.SendPropertyChanged("PeopleNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Children", DbType="Int")]
		public System.Nullable<int> Children
		{
			get
			{
				return this._Children;
			}
			set
			{
				if ((this._Children != value))
				{
					this.SendPropertyChanging();
					this._Children = value;
					this.SendPropertyChanged("Children");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldMan", DbType="Int")]
		public System.Nullable<int> OldMan
		{
			get
			{
				return this._OldMan;
			}
			set
			{
				if ((this._OldMan != value))
				{
					this.SendPropertyChanging();
					this._OldMan = value;
					this.SendPropertyChanged("OldMan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Man", DbType="Int")]
		public System.Nullable<int> Man
		{
			get
			{
				return this._Man;
			}
			set
			{
				if ((this._Man != value))
				{
					this.SendPropertyChanging();
					this._Man = value;
					this.SendPropertyChanged("Man");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hairratethe", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Hairratethe
		{
			get
			{
				return this._Hairratethe;
			}
			set
			{
				if ((this._Hairratethe != value))
				{
					this.SendPropertyChanging();
					this._Hairratethe = value;
					this.SendPropertyChanged("Hairratethe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MeanHairratethe", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> MeanHairratethe
		{
			get
			{
				return this._MeanHairratethe;
			}
			set
			{
				if ((this._MeanHairratethe != value))
				{
					this.SendPropertyChanging();
					this._MeanHairratethe = value;
					this.SendPropertyChanged("MeanHairratethe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="uniqueidentifier")]
		public System.Nullable<System.Guid> CreatedBy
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Team_Group_Team_Check", Storage="_Team_Group", ThisKey="TeamNum", OtherKey="TramNum", IsForeignKey=true)]
		public Team_Group Team_Group
		{
			get
			{
				return this._Team_Group.Entity;
			}
			set
			{
				Team_Group previousValue = this._Team_Group.Entity;
				if (((previousValue != value) 
							|| (this._Team_Group.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Team_Group.Entity = null;
						previousValue.Team_Check.Remove(this);
					}
					this._Team_Group.Entity = value;
					if ((value != null))
					{
						value.Team_Check.Add(this);
						this._TeamNum = value.TramNum;
					}
					else
					{
						this._TeamNum = default(string);
					}
					this.SendPropertyChanged("Team_Group");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Team_Group_Team_Check1", Storage="_Team_Group1", ThisKey="TeamNum", OtherKey="TramNum", IsForeignKey=true)]
		public Team_Group Team_Group1
		{
			get
			{
				return this._Team_Group1.Entity;
			}
			set
			{
				Team_Group previousValue = this._Team_Group1.Entity;
				if (((previousValue != value) 
							|| (this._Team_Group1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Team_Group1.Entity = null;
						previousValue.Team_Check1.Remove(this);
					}
					this._Team_Group1.Entity = value;
					if ((value != null))
					{
						value.Team_Check1.Add(this);
						this._TeamNum = value.TramNum;
					}
					else
					{
						this._TeamNum = default(string);
					}
					this.SendPropertyChanged("Team_Group1");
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
#pragma warning restore 1591
