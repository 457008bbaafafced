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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.His_MemberPointsEvent")]
	public class His_MemberPointsEvent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private long _Id;
		
		private string _accountId;
		
		private System.Nullable<int> _memberid;

		private int _points;
		
		private System.Nullable<int> _source;
		
		private System.Nullable<int> _isValid;
		
		private string _ordersCode;
		
		private string _productCode;
		
		private System.Nullable<decimal> _amount;
		
		private System.Nullable<int> _isUse;
		
		private string _remark;
		
		private System.Nullable<System.DateTime> _vaildDate;
		
		private System.Nullable<System.DateTime> _useDate;
		
		private string _createdBy;
		
		private System.DateTime _createdDate;

		public His_MemberPointsEvent()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id", Storage="_Id", CanBeNull=false, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging("Id");
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AccountId", Storage="_accountId", CanBeNull=false, DbType="Char(50) NOT NULL")]
		public string AccountId
		{
			get
			{
				return this._accountId;
			}
			set
			{
				if ((this._accountId != value))
				{
					this.SendPropertyChanging("AccountId");
					this._accountId = value;
					this.SendPropertyChanged("AccountId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="memberid", Storage="_memberid", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> Memberid
		{
			get
			{
				return this._memberid;
			}
			set
			{
				if ((this._memberid != value))
				{
					this.SendPropertyChanging("Memberid");
					this._memberid = value;
					this.SendPropertyChanged("Memberid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Points", Storage="_points", CanBeNull=false, DbType="Int NOT NULL")]
		public int Points
		{
			get
			{
				return this._points;
			}
			set
			{
				if ((this._points != value))
				{
					this.SendPropertyChanging("Points");
					this._points = value;
					this.SendPropertyChanged("Points");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Source", Storage="_source", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> Source
		{
			get
			{
				return this._source;
			}
			set
			{
				if ((this._source != value))
				{
					this.SendPropertyChanging("Source");
					this._source = value;
					this.SendPropertyChanged("Source");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsValid", Storage="_isValid", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> IsValid
		{
			get
			{
				return this._isValid;
			}
			set
			{
				if ((this._isValid != value))
				{
					this.SendPropertyChanging("IsValid");
					this._isValid = value;
					this.SendPropertyChanged("IsValid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OrdersCode", Storage="_ordersCode", CanBeNull=true, DbType="VarChar(50)")]
		public string OrdersCode
		{
			get
			{
				return this._ordersCode;
			}
			set
			{
				if ((this._ordersCode != value))
				{
					this.SendPropertyChanging("OrdersCode");
					this._ordersCode = value;
					this.SendPropertyChanged("OrdersCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ProductCode", Storage="_productCode", CanBeNull=true, DbType="VarChar(50)")]
		public string ProductCode
		{
			get
			{
				return this._productCode;
			}
			set
			{
				if ((this._productCode != value))
				{
					this.SendPropertyChanging("ProductCode");
					this._productCode = value;
					this.SendPropertyChanged("ProductCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Amount", Storage="_amount", CanBeNull=true, DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._amount;
			}
			set
			{
				if ((this._amount != value))
				{
					this.SendPropertyChanging("Amount");
					this._amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsUse", Storage="_isUse", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> IsUse
		{
			get
			{
				return this._isUse;
			}
			set
			{
				if ((this._isUse != value))
				{
					this.SendPropertyChanging("IsUse");
					this._isUse = value;
					this.SendPropertyChanged("IsUse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Remark", Storage="_remark", CanBeNull=true, DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((this._remark != value))
				{
					this.SendPropertyChanging("Remark");
					this._remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="VaildDate", Storage="_vaildDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> VaildDate
		{
			get
			{
				return this._vaildDate;
			}
			set
			{
				if ((this._vaildDate != value))
				{
					this.SendPropertyChanging("VaildDate");
					this._vaildDate = value;
					this.SendPropertyChanged("VaildDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UseDate", Storage="_useDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> UseDate
		{
			get
			{
				return this._useDate;
			}
			set
			{
				if ((this._useDate != value))
				{
					this.SendPropertyChanging("UseDate");
					this._useDate = value;
					this.SendPropertyChanged("UseDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="_createdBy", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string CreatedBy
		{
			get
			{
				return this._createdBy;
			}
			set
			{
				if ((this._createdBy != value))
				{
					this.SendPropertyChanging("CreatedBy");
					this._createdBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="_createdDate", CanBeNull=false, DbType="DateTime NOT NULL")]
		public System.DateTime CreatedDate
		{
			get
			{
				return this._createdDate;
			}
			set
			{
				if ((this._createdDate != value))
				{
					this.SendPropertyChanging("CreatedDate");
					this._createdDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Employee")]
	public class Employee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private System.Guid _EmployeeId;

		private string _code;
		
		private string _name;
		
		private string _sex;
		
		private int _age;
		
		private string _certifyNum;
		
		private string _mobile;
		
		private string _phone;
		
		private string _fax;
		
		private string _e_mail;
		
		private string _address;
		
		private System.Nullable<System.Guid> _position;
		
		private string _faver;
		
		private string _remark;
		
		private System.Nullable<long> _certifyType;
		
		private System.Nullable<System.Guid> _createdBy;
		
		private System.Nullable<System.DateTime> _createdDate;
		
		private System.Nullable<System.Guid> _modifiedBy;
		
		private System.Nullable<System.DateTime> _modifiedDate;
		
		private System.Nullable<int> _isAdmin;
		
		private System.Nullable<int> _srcType;
		
		private string _srcCode;
		
		private EntitySet<Employee_Role> _employee_Role;
		
		private EntitySet<Login> _login;
		
		private EntitySet<Organ_Employee> _organ_Employee;
		
		private EntityRef<Dictionary> _dictionary;
		
		private EntityRef<Position> _position1;

		public Employee()
		{
			this._employee_Role = new EntitySet<Employee_Role>(new Action<Employee_Role>(this.attach_employee_Role), new Action<Employee_Role>(this.detach_employee_Role));
			this._login = new EntitySet<Login>(new Action<Login>(this.attach_login), new Action<Login>(this.detach_login));
			this._organ_Employee = new EntitySet<Organ_Employee>(new Action<Organ_Employee>(this.attach_organ_Employee), new Action<Organ_Employee>(this.detach_organ_Employee));
			this._dictionary = default(EntityRef<Dictionary>);
			this._position1 = default(EntityRef<Position>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EmployeeId", Storage="_EmployeeId", CanBeNull=false, DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
				if ((this._EmployeeId != value))
				{
					this.SendPropertyChanging("EmployeeId");
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Code", Storage="_code", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string Code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					this.SendPropertyChanging("Code");
					this._code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Name", Storage="_name", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.SendPropertyChanging("Name");
					this._name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sex", Storage="_sex", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string Sex
		{
			get
			{
				return this._sex;
			}
			set
			{
				if ((this._sex != value))
				{
					this.SendPropertyChanging("Sex");
					this._sex = value;
					this.SendPropertyChanged("Sex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Age", Storage="_age", CanBeNull=false, DbType="Int NOT NULL")]
		public int Age
		{
			get
			{
				return this._age;
			}
			set
			{
				if ((this._age != value))
				{
					this.SendPropertyChanging("Age");
					this._age = value;
					this.SendPropertyChanged("Age");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CertifyNum", Storage="_certifyNum", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string CertifyNum
		{
			get
			{
				return this._certifyNum;
			}
			set
			{
				if ((this._certifyNum != value))
				{
					this.SendPropertyChanging("CertifyNum");
					this._certifyNum = value;
					this.SendPropertyChanged("CertifyNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Mobile", Storage="_mobile", CanBeNull=false, DbType="VarChar(50) NOT NULL")]
		public string Mobile
		{
			get
			{
				return this._mobile;
			}
			set
			{
				if ((this._mobile != value))
				{
					this.SendPropertyChanging("Mobile");
					this._mobile = value;
					this.SendPropertyChanged("Mobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Phone", Storage="_phone", CanBeNull=true, DbType="VarChar(50)")]
		public string Phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				if ((this._phone != value))
				{
					this.SendPropertyChanging("Phone");
					this._phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Fax", Storage="_fax", CanBeNull=true, DbType="VarChar(50)")]
		public string Fax
		{
			get
			{
				return this._fax;
			}
			set
			{
				if ((this._fax != value))
				{
					this.SendPropertyChanging("Fax");
					this._fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="E_mail", Storage="_e_mail", CanBeNull=true, DbType="NVarChar(50)")]
		public string E_mail
		{
			get
			{
				return this._e_mail;
			}
			set
			{
				if ((this._e_mail != value))
				{
					this.SendPropertyChanging("E_mail");
					this._e_mail = value;
					this.SendPropertyChanged("E_mail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Address", Storage="_address", CanBeNull=false, DbType="NVarChar(50) NOT NULL")]
		public string Address
		{
			get
			{
				return this._address;
			}
			set
			{
				if ((this._address != value))
				{
					this.SendPropertyChanging("Address");
					this._address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Position", Storage="_position", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Position
		{
			get
			{
				return this._position;
			}
			set
			{
				if ((this._position != value))
				{
					if (this._position1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Position");
					this._position = value;
					this.SendPropertyChanged("Position");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Faver", Storage="_faver", CanBeNull=true, DbType="NVarChar(50)")]
		public string Faver
		{
			get
			{
				return this._faver;
			}
			set
			{
				if ((this._faver != value))
				{
					this.SendPropertyChanging("Faver");
					this._faver = value;
					this.SendPropertyChanged("Faver");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Remark", Storage="_remark", CanBeNull=true, DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((this._remark != value))
				{
					this.SendPropertyChanging("Remark");
					this._remark = value;
					this.SendPropertyChanged("Remark");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CertifyType", Storage="_certifyType", CanBeNull=true, DbType="BigInt")]
		public System.Nullable<long> CertifyType
		{
			get
			{
				return this._certifyType;
			}
			set
			{
				if ((this._certifyType != value))
				{
					if (this._dictionary.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("CertifyType");
					this._certifyType = value;
					this.SendPropertyChanged("CertifyType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedBy", Storage="_createdBy", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> CreatedBy
		{
			get
			{
				return this._createdBy;
			}
			set
			{
				if ((this._createdBy != value))
				{
					this.SendPropertyChanging("CreatedBy");
					this._createdBy = value;
					this.SendPropertyChanged("CreatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CreatedDate", Storage="_createdDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this._createdDate;
			}
			set
			{
				if ((this._createdDate != value))
				{
					this.SendPropertyChanging("CreatedDate");
					this._createdDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedBy", Storage="_modifiedBy", CanBeNull=true, DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> ModifiedBy
		{
			get
			{
				return this._modifiedBy;
			}
			set
			{
				if ((this._modifiedBy != value))
				{
					this.SendPropertyChanging("ModifiedBy");
					this._modifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ModifiedDate", Storage="_modifiedDate", CanBeNull=true, DbType="DateTime")]
		public System.Nullable<System.DateTime> ModifiedDate
		{
			get
			{
				return this._modifiedDate;
			}
			set
			{
				if ((this._modifiedDate != value))
				{
					this.SendPropertyChanging("ModifiedDate");
					this._modifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsAdmin", Storage="_isAdmin", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> IsAdmin
		{
			get
			{
				return this._isAdmin;
			}
			set
			{
				if ((this._isAdmin != value))
				{
					this.SendPropertyChanging("IsAdmin");
					this._isAdmin = value;
					this.SendPropertyChanged("IsAdmin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SrcType", Storage="_srcType", CanBeNull=true, DbType="Int")]
		public System.Nullable<int> SrcType
		{
			get
			{
				return this._srcType;
			}
			set
			{
				if ((this._srcType != value))
				{
					this.SendPropertyChanging("SrcType");
					this._srcType = value;
					this.SendPropertyChanged("SrcType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SrcCode", Storage="_srcCode", CanBeNull=true, DbType="VarChar(50)")]
		public string SrcCode
		{
			get
			{
				return this._srcCode;
			}
			set
			{
				if ((this._srcCode != value))
				{
					this.SendPropertyChanging("SrcCode");
					this._srcCode = value;
					this.SendPropertyChanged("SrcCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Employee_Role", Storage="_employee_Role", ThisKey="EmployeeId", OtherKey="EmployeeId")]
		public EntitySet<Employee_Role> Employee_Role
		{
			get
			{
				return this._employee_Role;
			}
			set
			{
				this._employee_Role.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Login", Storage="_login", ThisKey="EmployeeId", OtherKey="EmployeeId")]
		public EntitySet<Login> Login
		{
			get
			{
				return this._login;
			}
			set
			{
				this._login.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Employee_Organ_Employee", Storage="_organ_Employee", ThisKey="EmployeeId", OtherKey="EmployeeId")]
		public EntitySet<Organ_Employee> Organ_Employee
		{
			get
			{
				return this._organ_Employee;
			}
			set
			{
				this._organ_Employee.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dictionary_Employee", Storage="_dictionary", ThisKey="CertifyType", OtherKey="TypeId", IsForeignKey=true)]
		public Dictionary Dictionary
		{
			get
			{
				return this._dictionary.Entity;
			}
			set
			{
				Dictionary previousValue = this._dictionary.Entity;
				if (((previousValue != value) 
							|| (this._dictionary.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Dictionary");
					if ((previousValue != null))
					{
						this._dictionary.Entity = null;
						previousValue.Employee.Remove(this);
					}
					this._dictionary.Entity = value;
					if ((value != null))
					{
						value.Employee.Add(this);
						this._certifyType = value.TypeId;
					}
					else
					{
						this._certifyType = default(Nullable<long>);
					}
					this.SendPropertyChanged("Dictionary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Position_Employee", Storage="_position1", ThisKey="Position", OtherKey="PositionId", IsForeignKey=true)]
		public Position Position1
		{
			get
			{
				return this._position1.Entity;
			}
			set
			{
				Position previousValue = this._position1.Entity;
				if (((previousValue != value) 
							|| (this._position1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Position1");
					if ((previousValue != null))
					{
						this._position1.Entity = null;
						previousValue.Employee.Remove(this);
					}
					this._position1.Entity = value;
					if ((value != null))
					{
						value.Employee.Add(this);
						this._position = value.PositionId;
					}
					else
					{
						this._position = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("Position1");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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

		private void attach_employee_Role(Employee_Role entity)
		{
			this.SendPropertyChanging("Employee_Role");
			entity.Employee = this;
		}
		
		private void detach_employee_Role(Employee_Role entity)
		{
			this.SendPropertyChanging("Employee_Role");
			entity.Employee = null;
		}
		
		private void attach_login(Login entity)
		{
			this.SendPropertyChanging("Login");
			entity.Employee = this;
		}
		
		private void detach_login(Login entity)
		{
			this.SendPropertyChanging("Login");
			entity.Employee = null;
		}
		
		private void attach_organ_Employee(Organ_Employee entity)
		{
			this.SendPropertyChanging("Organ_Employee");
			entity.Employee = this;
		}
		
		private void detach_organ_Employee(Organ_Employee entity)
		{
			this.SendPropertyChanging("Organ_Employee");
			entity.Employee = null;
		}
	}
}
#pragma warning restore 1591
