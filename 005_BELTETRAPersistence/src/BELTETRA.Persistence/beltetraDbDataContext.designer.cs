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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Hot_Topics")]
	public class Hot_Topics : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TopicId;
		
		private string _TopicCode;
		
		private string _TopicName;
		
		private string _RuleCode;
		
		private int _TopicNumber;
		
		private decimal _TopicRebate;
		
		private string _TopicExplain;
		
		private int _IsAvlid;
		
		private System.DateTime _StartDate;
		
		private System.DateTime _EndDate;
		
		private System.DateTime _CreateDate;
		
		private System.Guid _CreateBy;
		
		private EntitySet<Hot_Information_Topics> _Hot_Information_Topics;

		public Hot_Topics()
		{
			this._Hot_Information_Topics = new EntitySet<Hot_Information_Topics>(new Action<Hot_Information_Topics>(this.attach_Hot_Information_Topics), new Action<Hot_Information_Topics>(this.detach_Hot_Information_Topics));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopicId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TopicId
		{
			get
			{
				return this._TopicId;
			}
			set
			{
				if ((this._TopicId != value))
				{
					this.SendPropertyChanging();
					this._TopicId = value;
					this.SendPropertyChanged("TopicId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopicCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string TopicCode
		{
			get
			{
				return this._TopicCode;
			}
			set
			{
				if ((this._TopicCode != value))
				{
					this.SendPropertyChanging();
					this._TopicCode = value;
					this.SendPropertyChanged("TopicCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopicName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string TopicName
		{
			get
			{
				return this._TopicName;
			}
			set
			{
				if ((this._TopicName != value))
				{
					this.SendPropertyChanging();
					this._TopicName = value;
					this.SendPropertyChanged("TopicName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleCode", DbType="VarChar(50)")]
		public string RuleCode
		{
			get
			{
				return this._RuleCode;
			}
			set
			{
				if ((this._RuleCode != value))
				{
					this.SendPropertyChanging();
					this._RuleCode = value;
					this.SendPropertyChanged("RuleCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopicNumber", DbType="Int NOT NULL")]
		public int TopicNumber
		{
			get
			{
				return this._TopicNumber;
			}
			set
			{
				if ((this._TopicNumber != value))
				{
					this.SendPropertyChanging();
					this._TopicNumber = value;
					this.SendPropertyChanged("TopicNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopicRebate", DbType="Money NOT NULL")]
		public decimal TopicRebate
		{
			get
			{
				return this._TopicRebate;
			}
			set
			{
				if ((this._TopicRebate != value))
				{
					this.SendPropertyChanging();
					this._TopicRebate = value;
					this.SendPropertyChanged("TopicRebate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopicExplain", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TopicExplain
		{
			get
			{
				return this._TopicExplain;
			}
			set
			{
				if ((this._TopicExplain != value))
				{
					this.SendPropertyChanging();
					this._TopicExplain = value;
					this.SendPropertyChanged("TopicExplain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAvlid", DbType="Int NOT NULL")]
		public int IsAvlid
		{
			get
			{
				return this._IsAvlid;
			}
			set
			{
				if ((this._IsAvlid != value))
				{
					this.SendPropertyChanging();
					this._IsAvlid = value;
					this.SendPropertyChanged("IsAvlid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public System.DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateBy", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid CreateBy
		{
			get
			{
				return this._CreateBy;
			}
			set
			{
				if ((this._CreateBy != value))
				{
					this.SendPropertyChanging();
					this._CreateBy = value;
					this.SendPropertyChanged("CreateBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Hot_Topics_Hot_Information_Topics", Storage="_Hot_Information_Topics", ThisKey="TopicCode", OtherKey="TopicsCode")]
		public EntitySet<Hot_Information_Topics> Hot_Information_Topics
		{
			get
			{
				return this._Hot_Information_Topics;
			}
			set
			{
				this._Hot_Information_Topics.Assign(value);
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
		
		private void attach_Hot_Information_Topics(Hot_Information_Topics entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Topics = this;
		}
		
		private void detach_Hot_Information_Topics(Hot_Information_Topics entity)
		{
			this.SendPropertyChanging();
			entity.Hot_Topics = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VT_InteriorRemark")]
	public class VT_InteriorRemark : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _InteriorRemarkId;
		
		private string _InteriorRemarkCode;
		
		private string _OrdersCode;
		
		private System.Guid _OperateMan;
		
		private System.DateTime _OperateDate;
		
		private string _OperateContent;
		
		private EntityRef<VT_Orders> _VT_Orders;

		public VT_InteriorRemark()
		{
			this._VT_Orders = default(EntityRef<VT_Orders>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InteriorRemarkId", AutoSync=AutoSync.OnInsert, DbType="Bigint NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long InteriorRemarkId
		{
			get
			{
				return this._InteriorRemarkId;
			}
			set
			{
				if ((this._InteriorRemarkId != value))
				{
					this.SendPropertyChanging();
					this._InteriorRemarkId = value;
					this.SendPropertyChanged("InteriorRemarkId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InteriorRemarkCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string InteriorRemarkCode
		{
			get
			{
				return this._InteriorRemarkCode;
			}
			set
			{
				if ((this._InteriorRemarkCode != value))
				{
					this.SendPropertyChanging();
					this._InteriorRemarkCode = value;
					this.SendPropertyChanged("InteriorRemarkCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersCode", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
					if (this._VT_Orders.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrdersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateMan", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OperateMan
		{
			get
			{
				return this._OperateMan;
			}
			set
			{
				if ((this._OperateMan != value))
				{
					this.SendPropertyChanging();
					this._OperateMan = value;
					this.SendPropertyChanged("OperateMan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateDate", DbType="DateTime NOT NULL")]
		public System.DateTime OperateDate
		{
			get
			{
				return this._OperateDate;
			}
			set
			{
				if ((this._OperateDate != value))
				{
					this.SendPropertyChanging();
					this._OperateDate = value;
					this.SendPropertyChanged("OperateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperateContent", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string OperateContent
		{
			get
			{
				return this._OperateContent;
			}
			set
			{
				if ((this._OperateContent != value))
				{
					this.SendPropertyChanging();
					this._OperateContent = value;
					this.SendPropertyChanged("OperateContent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VT_Orders_VT_InteriorRemark", Storage="_VT_Orders", ThisKey="OrdersCode", OtherKey="OrdersCode", IsForeignKey=true)]
		public VT_Orders VT_Orders
		{
			get
			{
				return this._VT_Orders.Entity;
			}
			set
			{
				VT_Orders previousValue = this._VT_Orders.Entity;
				if (((previousValue != value) 
							|| (this._VT_Orders.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VT_Orders.Entity = null;
						previousValue.VT_InteriorRemark.Remove(this);
					}
					this._VT_Orders.Entity = value;
					if ((value != null))
					{
						value.VT_InteriorRemark.Add(this);
						this._OrdersCode = value.OrdersCode;
					}
					else
					{
						this._OrdersCode = default(string);
					}
					this.SendPropertyChanged("VT_Orders");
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
