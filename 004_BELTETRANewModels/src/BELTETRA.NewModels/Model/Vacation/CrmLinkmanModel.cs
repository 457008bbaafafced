/*
 * Carries one CRM contact record as independent get/set properties with no validation or derived
 * values; each setter stores what it receives and each getter returns it unchanged. The class is
 * Serializable, so binary serialization works on the underscore-prefixed private fields rather
 * than on the property names, and renaming a field changes the stored form.
 */
using System;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.Model.Vacation
{
    #region CrmLinkmanModel
    /// <summary>
    /// CrmLinkmanModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CrmLinkmanModel
    {
        /// <summary>
        /// The empty constructor sets nothing, so every field keeps its type default: strings null,
        /// ints 0, the nullable birthday null.
        /// </summary>
        public CrmLinkmanModel()
        { }
        #region  
        private int _linkmanid;
        public int LinkmanId
        {
            set { _linkmanid = value; }
            get { return _linkmanid; }
        }

        private string _linkmancode;
        public string LinkmanCode
        {
            set { _linkmancode = value; }
            get { return _linkmancode; }
        }

        private string _departmentcode;
        public string DepartmentCode
        {
            set { _departmentcode = value; }
            get { return _departmentcode; }
        }

        private string _linkmanname;
        public string LinkmanName
        {
            set { _linkmanname = value; }
            get { return _linkmanname; }
        }

        /// <summary>
        /// Sex is kept as a plain int and is 0 on a new object, so an unset value cannot be told
        /// apart from a stored 0.
        /// </summary>
        private int _linkmansex;
        public int LinkmanSex
        {
            set { _linkmansex = value; }
            get { return _linkmansex; }
        }

        /// <summary>
        /// Nullable, so a missing birthday stays null instead of falling back to DateTime.MinValue
        /// the way CreateTime does.
        /// </summary>
        private System.DateTime? _linkmanbirthday;
        public System.DateTime? LinkmanBirthday
        {
            set { _linkmanbirthday = value; }
            get { return _linkmanbirthday; }
        }

        private string _phone;
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }

        private string _mobilephone;
        public string MobilePhone
        {
            set { _mobilephone = value; }
            get { return _mobilephone; }
        }

        private string _othersphone;
        public string OthersPhone
        {
            set { _othersphone = value; }
            get { return _othersphone; }
        }

        private string _fax;
        public string Fax
        {
            set { _fax = value; }
            get { return _fax; }
        }

        private string _email;
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }

        private string _post;
        public string Post
        {
            set { _post = value; }
            get { return _post; }
        }

        private string _department;
        public string Department
        {
            set { _department = value; }
            get { return _department; }
        }

        private string _username;
        public string UserName
        {
            set { _username = value; }
            get { return _username; }
        }

        private string _password;
        public string Password
        {
            set { _password = value; }
            get { return _password; }
        }

        /// <summary>
        /// Stored as an int flag rather than a bool; it starts at 0 and nothing here limits it to 0
        /// or 1.
        /// </summary>
        private int _isblacklist;
        public int IsBlacklist
        {
            set { _isblacklist = value; }
            get { return _isblacklist; }
        }

        private string _remark;
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// Not nullable, so a creator that was never assigned reads as Guid.Empty rather than null.
        /// </summary>
        private System.Guid _createby;
        public System.Guid CreateBy
        {
            set { _createby = value; }
            get { return _createby; }
        }

        /// <summary>
        /// Not nullable, so an object that was never given a time reads as DateTime.MinValue
        /// instead of null.
        /// </summary>
        private System.DateTime _createtime;
        public System.DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        #endregion
    }
    #endregion  
}
