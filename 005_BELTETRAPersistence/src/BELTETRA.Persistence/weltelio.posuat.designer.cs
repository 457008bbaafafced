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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tkt_OrderPay")]
	public class Tkt_OrderPay : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _ID;
		
		private string _BillNo;
		
		private string _OrderNo;
		
		private System.Nullable<int> _PayMode;
		
		private System.Nullable<int> _PayType;
		
		private System.Nullable<decimal> _OriginalFee;
		
		private System.Nullable<decimal> _ServideFee;
		
		private System.Nullable<decimal> _TotalUsed;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _ReturnAmount;
		
		private System.Nullable<decimal> _Profit;
		
		private System.Nullable<int> _IsValid;
		
		private string _CreatedBy;
		
		private System.Nullable<System.DateTime> _CreatedDate;
		
		private System.Nullable<decimal> _Amount;
		
		private string _AccountId;
		
		public Tkt_OrderPay()
		{
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging("ID");
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				if ((this._BillNo != value))
				{
					this.SendPropertyChanging("BillNo");
					this._BillNo = value;
					this.SendPropertyChanged("BillNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNo", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string OrderNo
		{
			get
			{
				return this._OrderNo;
			}
			set
			{
				if ((this._OrderNo != value))
				{
					this.SendPropertyChanging("OrderNo");
					this._OrderNo = value;
					this.SendPropertyChanged("OrderNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMode", DbType="Int")]
		public System.Nullable<int> PayMode
		{
			get
			{
				return this._PayMode;
			}
			set
			{
				if ((this._PayMode != value))
				{
					this.SendPropertyChanging("PayMode");
					this._PayMode = value;
					this.SendPropertyChanged("PayMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="Int")]
		public System.Nullable<int> PayType
		{
			get
			{
				return this._PayType;
			}
			set
			{
				if ((this._PayType != value))
				{
					this.SendPropertyChanging("PayType");
					this._PayType = value;
					this.SendPropertyChanged("PayType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalFee", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> OriginalFee
		{
			get
			{
				return this._OriginalFee;
			}
			set
			{
				if ((this._OriginalFee != value))
				{
					this.SendPropertyChanging("OriginalFee");
					this._OriginalFee = value;
					this.SendPropertyChanged("OriginalFee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServideFee", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ServideFee
		{
			get
			{
				return this._ServideFee;
			}
			set
			{
				if ((this._ServideFee != value))
				{
					this.SendPropertyChanging("ServideFee");
					this._ServideFee = value;
					this.SendPropertyChanged("ServideFee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalUsed", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> TotalUsed
		{
			get
			{
				return this._TotalUsed;
			}
			set
			{
				if ((this._TotalUsed != value))
				{
					this.SendPropertyChanging("TotalUsed");
					this._TotalUsed = value;
					this.SendPropertyChanged("TotalUsed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging("Cost");
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ReturnAmount
		{
			get
			{
				return this._ReturnAmount;
			}
			set
			{
				if ((this._ReturnAmount != value))
				{
					this.SendPropertyChanging("ReturnAmount");
					this._ReturnAmount = value;
					this.SendPropertyChanged("ReturnAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Profit", DbType="Decimal(18,2)")]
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
					this.SendPropertyChanging("Profit");
					this._Profit = value;
					this.SendPropertyChanged("Profit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsValid", DbType="Int")]
		public System.Nullable<int> IsValid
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
					this.SendPropertyChanging("CreatedBy");
					this._CreatedBy = value;
					this.SendPropertyChanged("CreatedBy");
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
					this.SendPropertyChanging("CreatedDate");
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging("Amount");
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountId", DbType="VarChar(20)")]
		public string AccountId
		{
			get
			{
				return this._AccountId;
			}
			set
			{
				if ((this._AccountId != value))
				{
					this.SendPropertyChanging("AccountId");
					this._AccountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
namespace BELTETRA.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Role_Function")]
	public class Role_Function : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private System.Guid _Role_Function_Id;
		
		private System.Guid _RoleId;
		
		private System.Guid _FunctionId;
		
		private System.Guid _CreatedBy;
		
		private System.DateTime _CreatedDate;
		
		private int _Authority;
		
		private EntityRef<Role> _Role;
		
		private EntityRef<Functions> _Functions;

		public Role_Function()
		{
			this._Role = default(EntityRef<Role>);
			this._Functions = default(EntityRef<Functions>);
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Role_Function_Id", DbType="UniqueIdentifier NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public System.Guid Role_Function_Id
		{
			get
			{
				return this._Role_Function_Id;
			}
			set
			{
				if ((this._Role_Function_Id != value))
				{
					this.SendPropertyChanging("Role_Function_Id");
					this._Role_Function_Id = value;
					this.SendPropertyChanged("Role_Function_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleId", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid RoleId
		{
			get
			{
				return this._RoleId;
			}
			set
			{
				if ((this._RoleId != value))
				{
					if (this._Role.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("RoleId");
					this._RoleId = value;
					this.SendPropertyChanged("RoleId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunctionId", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid FunctionId
		{
			get
			{
				return this._FunctionId;
			}
			set
			{
				if ((this._FunctionId != value))
				{
					if (this._Functions.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("FunctionId");
					this._FunctionId = value;
					this.SendPropertyChanged("FunctionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public System.Guid CreatedBy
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Authority", DbType="Int NOT NULL", CanBeNull=false)]
		public int Authority
		{
			get
			{
				return this._Authority;
			}
			set
			{
				if ((this._Authority != value))
				{
					this.SendPropertyChanging("Authority");
					this._Authority = value;
					this.SendPropertyChanged("Authority");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Role_Role_Function", Storage="_Role", ThisKey="RoleId", OtherKey="RoleId", IsForeignKey=true)]
		public Role Role
		{
			get
			{
				return this._Role.Entity;
			}
			set
			{
				Role previousValue = this._Role.Entity;
				if (((previousValue != value) 
							|| (this._Role.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Role");
					if ((previousValue != null))
					{
						this._Role.Entity = null;
						previousValue.Role_Function.Remove(this);
					}
					this._Role.Entity = value;
					if ((value != null))
					{
						value.Role_Function.Add(this);
						this._RoleId = value.RoleId;
					}
					else
					{
						this._RoleId = default(System.Guid);
					}
					this.SendPropertyChanged("Role");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Functions_Role_Function", Storage="_Functions", ThisKey="FunctionId", OtherKey="FunctionId", IsForeignKey=true)]
		public Functions Functions
		{
			get
			{
				return this._Functions.Entity;
			}
			set
			{
				Functions previousValue = this._Functions.Entity;
				if (((previousValue != value) 
							|| (this._Functions.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Functions");
					if ((previousValue != null))
					{
						this._Functions.Entity = null;
						previousValue.Role_Function.Remove(this);
					}
					this._Functions.Entity = value;
					if ((value != null))
					{
						value.Role_Function.Add(this);
						this._FunctionId = value.FunctionId;
					}
					else
					{
						this._FunctionId = default(System.Guid);
					}
					this.SendPropertyChanged("Functions");
				}
			}
		}
		
		protected virtual void SendPropertyChanging(string propertyName)
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
