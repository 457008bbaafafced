using System;

namespace BELTETRA.NewModels.Model.CrmMember
{
    /// <summary>
    /// Holds raw codes such as LevelCode, IsValid, State and MemSource beside display texts such as
    /// LevelCodeName, IsValidName, StateName and MemSourceName. Each is set separately, and nothing
    /// here keeps a code and its text in step.
    /// </summary>
    [Serializable]
    /// <summary>
    /// 用户表Model
    /// </summary>
    public class CrmMemberModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CrmMemberModel()
        {
        }
        /// <summary>
        /// The id is a long and reads 0 until it is assigned.
        /// </summary>
        private long _id;
        /// <summary>
        /// ID
        /// </summary>
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        private string _memcode;
        /// <summary>
        /// 用户编码
        /// </summary>
        public string MemCode
        {
            get { return _memcode; }
            set { _memcode = value; }
        }

        /// <summary>
        /// 会员卡级别
        /// </summary>
        public string LevelCodeName { get; set; }

        /// <summary>
        /// 注册状态
        /// </summary>
        public string IsValidName { get; set; }

        /// <summary>
        /// 认证状态
        /// </summary>
        public string StateName { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        public string MemSourceName { get; set; }

        /// <summary>
        /// Guid is a value type, so an unset EmployeeId reads Guid.Empty and never null.
        /// </summary>
        private Guid _employeeid;
        /// <summary>
        /// 员工ID
        /// </summary>
        public Guid EmployeeId
        {
            get { return _employeeid; }
            set { _employeeid = value; }
        }
        
        /// <summary>
        /// HomeAddress and Address below are separate properties, and setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _homeaddress;
        /// <summary>
        /// 家庭地址
        /// </summary>
        public string HomeAddress
        {
            get { return _homeaddress; }
            set { _homeaddress = value; }
        }
        
        private string _homepostcode;
        /// <summary>
        /// 家庭邮编
        /// </summary>
        public string HomePostCode
        {
            get { return _homepostcode; }
            set { _homepostcode = value; }
        }

        /// <summary>
        /// FaxNum and Fax below are also separate properties, and each keeps its own value.
        /// </summary>
        private string _faxnum;
        /// <summary>
        /// 传真
        /// </summary>
        public string FaxNum
        {
            get { return _faxnum; }
            set { _faxnum = value; }
        }
        
        private string _logincode;
        /// <summary>
        /// 登录名
        /// </summary>
        public string LoginCode
        {
            get { return _logincode; }
            set { _logincode = value; }
        }
        
        private string _password;
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        
        /// <summary>
        /// Only this code is stored here. LevelCodeName keeps whatever text it was given and does
        /// not follow a change of LevelCode.
        /// </summary>
        private string _levelcode;
        /// <summary>
        /// 会员卡级别
        /// </summary>
        public string LevelCode
        {
            get { return _levelcode; }
            set { _levelcode = value; }
        }

        /// <summary>
        /// IsValid, State and MemSource each read 0 on a new instance until they are set. Their
        /// texts go into the matching Name properties.
        /// </summary>
        private int _isvalid;
        /// <summary>
        /// 是否有效
        /// </summary>
        public int IsValid
        {
            get { return _isvalid; }
            set { _isvalid = value; }
        }
        
        private int _state;
        /// <summary>
        /// 认证状态
        /// </summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }
        
        private int _memsource;
        /// <summary>
        /// 来源
        /// </summary>
        public int MemSource
        {
            get { return _memsource; }
            set { _memsource = value; }
        }

        /// <summary>
        /// 用户生日
        /// </summary>
        public DateTime Birthday { get; set; }
        /// <summary>
        /// 是否首次登录
        /// </summary>
        public int IsFirstLogin { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string CrmMemberName { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string OrganName { get; set; }
        /// <summary>
        /// 渠道编码
        /// </summary>
        public string DistributorsCode { get; set; }
        /// <summary>
        /// 注册时间
        /// </summary>
        public DateTime RegisteredTime { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public int Age { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }
        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 状态的颜色
        /// </summary>
        public string StateColor { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        public int CheckState { get; set; }
        /// <summary>
        /// 审核状态Name
        /// </summary>
        public string CheckStateName { get; set; }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string AreaNamee { get; set; }
        /// <summary>
        /// 省份名称
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 客户经理名称
        /// </summary>
        public string ChargerName { get; set; }
    }
}
