/*
 * Holds one employee record as plain settable properties, each backed by a private field, with no
 * validation and no logic that links one property to another. Field initializers supply the
 * defaults: IsAdmin 0, SrcType 1, CrmIsValid 0, Crmstate 0, CrmmemSource 1 and CrmLevelCode "1".
 * Every other reference or nullable member starts as null, and every Guid and DateTime starts at
 * its zero value. The class is marked Serializable, so runtime binary serialization writes the
 * private fields by name, and renaming a backing field changes that serialized form.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
	[Serializable]
	public partial class EmployeeModel
	{
		/// <summary>
		/// The constructor is empty, so the defaults come only from the field initializers below.
		/// </summary>
		public EmployeeModel()
		{}
		#region Model

        //员工标识
        
        private Guid _employeeid;
		/// <summary>
        /// 员工标识
		/// </summary>
        public Guid EmployeeId
		{
			set{ _employeeid=value;}
			get{return _employeeid;}
		}
		
		private string _code;
		/// <summary>
        /// 登录号
		/// </summary>
		public string Code
		{
			set{ _code=value;}
			get{return _code;}
		}
		
		private string _name;
		/// <summary>
        /// 姓名
		/// </summary>
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		
		private string _sex;
		/// <summary>
        /// 性别
		/// </summary>
		public string Sex
		{
			set{ _sex=value;}
			get{return _sex;}
		}
		
		/// <summary>
		/// Age is stored as given and is never worked out from CrmBirthday, so the two can
		/// disagree.
		/// </summary>
		private int _age;
		/// <summary>
        /// 年龄
		/// </summary>
		public int Age
		{
			set{ _age=value;}
			get{return _age;}
		}
		
		private string _extnum;
		/// <summary>
        /// 工号
		/// </summary>
		public string ExtNum
		{
			set{ _extnum=value;}
			get{return _extnum;}
		}
		
		private string _certifynum;
		/// <summary>
        /// 证件号码
		/// </summary>
		public string CertifyNum
		{
			set{ _certifynum=value;}
			get{return _certifynum;}
		}
		
		private string _mobile;
		/// <summary>
        /// 手机号
		/// </summary>
		public string Mobile
		{
			set{ _mobile=value;}
			get{return _mobile;}
		}
		
		private string _phone;
		/// <summary>
        /// 电话
		/// </summary>
		public string Phone
		{
			set{ _phone=value;}
			get{return _phone;}
		}
		
		private string _fax;
		/// <summary>
        /// 传真
		/// </summary>
		public string Fax
		{
			set{ _fax=value;}
			get{return _fax;}
		}
		
		private string _e_mail;
		/// <summary>
        /// email
		/// </summary>
		public string E_mail
		{
			set{ _e_mail=value;}
			get{return _e_mail;}
		}
		
		private string _address;
		/// <summary>
        /// 地址
		/// </summary>
		public string Address
		{
			set{ _address=value;}
			get{return _address;}
		}
		
		/// <summary>
		/// Position holds a Guid rather than text, so an unset instance reads Guid.Empty.
		/// </summary>
		private Guid _position;
		/// <summary>
        /// 职务
		/// </summary>
		public Guid Position
		{
			set{ _position=value;}
			get{return _position;}
		}
		
		private string _faver;
		/// <summary>
        /// 爱好
		/// </summary>
		public string Faver
		{
			set{ _faver=value;}
			get{return _faver;}
		}
		
		/// <summary>
		/// The initializer makes a new instance read 0 rather than null, so null appears only if a
		/// caller assigns it.
		/// </summary>
		private Nullable<int> _isadmin=0;
		public Nullable<int> IsAdmin
		{
			set{ _isadmin=value;}
			get{return _isadmin;}
		}
		
		private string _remark;
		/// <summary>
        /// 备注
		/// </summary>
		public string Remark
		{
			set{ _remark=value;}
			get{return _remark;}
		}

		
		/// <summary>
		/// A new instance reads SrcType as 1 until a caller assigns another value or null.
		/// </summary>
		private Nullable<int> _srctype=1;
		public Nullable<int> SrcType
		{
			set{ _srctype=value;}
			get{return _srctype;}
		}
		
		private string _srccode;
		public string SrcCode
		{
			set{ _srccode=value;}
			get{return _srccode;}
		}
		
		private Nullable<long> _certifytype;
		/// <summary>
        /// 证件类型
		/// </summary>
		public Nullable<long> CertifyType
		{
			set{ _certifytype=value;}
			get{return _certifytype;}
		}
		
		/// <summary>
		/// CreatedBy and ModifiedBy are non-nullable Guids and read Guid.Empty when unset, while
		/// both dates are nullable and read null.
		/// </summary>
		private Guid _createdby;
		/// <summary>
        /// 创建人
		/// </summary>
		public Guid CreatedBy
		{
			set{ _createdby=value;}
			get{return _createdby;}
		}
		
		private Nullable<DateTime> _createddate;
		/// <summary>
        /// 创建日期
		/// </summary>
		public Nullable<DateTime> CreatedDate
		{
			set{ _createddate=value;}
			get{return _createddate;}
		}
		
		private Guid _modifiedby;
		/// <summary>
        /// 最后更新人
		/// </summary>
		public Guid ModifiedBy
		{
			set{ _modifiedby=value;}
			get{return _modifiedby;}
		}
		
		private Nullable<DateTime> _modifieddate;
		/// <summary>
        /// 最后更新日期
		/// </summary>
		public Nullable<DateTime> ModifiedDate
		{
			set{ _modifieddate=value;}
			get{return _modifieddate;}
		}

        /// <summary>
        /// The state codes and their *Name strings are separate fields, and setting a code never
        /// fills in its name, so a caller has to set both.
        /// </summary>
        private int _crmisValid = 0;
        public int CrmIsValid
        {
            set { _crmisValid = value; }
            get { return _crmisValid; }
        }

        private string _crmIsValidName;
        public string CrmIsValidName
        {
            set { _crmIsValidName = value; }
            get { return _crmIsValidName; }
        }

        private int _crmstate = 0;
        public int Crmstate
        {
            set { _crmstate = value; }
            get { return _crmstate; }
        }

        private string _crmstateName;
        public string CrmstateName
        {
            set { _crmstateName = value; }
            get { return _crmstateName; }
        }

        /// <summary>
        /// A new instance reads CrmmemSource as 1 and CrmLevelCode as the string "1", which is text
        /// and not a number.
        /// </summary>
        private int _crmmemSource = 1;
        public int CrmmemSource
        {
            set { _crmmemSource = value; }
            get { return _crmmemSource; }
        }

        private string _crmmemSourceName;
        public string CrmmemSourceName
        {
            set { _crmmemSourceName = value; }
            get { return _crmmemSourceName; }
        }

        private string _crmLevelCode = "1";
        public string CrmLevelCode
        {
            set { _crmLevelCode = value; }
            get { return _crmLevelCode; }
        }

        private string _crmLevelCodeName;
        public string CrmLevelCodeName
        {
            set { _crmLevelCodeName = value; }
            get { return _crmLevelCodeName; }
        }

        /// <summary>
        /// CrmBirthday is not nullable, so an unset value reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _crmBirthday;
        public DateTime CrmBirthday
        {
            set { _crmBirthday = value; }
            get { return _crmBirthday; }
        }


		#endregion Model

	}
}
