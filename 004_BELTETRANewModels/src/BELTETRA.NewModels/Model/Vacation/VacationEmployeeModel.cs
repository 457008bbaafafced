/*
 * Holds one person's record as plain fields behind get/set properties, marked [Serializable] so
 * .NET serializers that copy private fields can process it. The Guid-typed fields (EmployeeId,
 * Position, CreatedBy, ModifiedBy) can't be null and start as the all-zero Guid, while the dates
 * are nullable. Two fields carry initializers, so a new instance reports IsAdmin 0 and SrcType 1
 * rather than null; every other field starts at its type's default.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// Field-based serializers such as BinaryFormatter record the private field names, so renaming
    /// or removing a field changes the stored shape and can break reading data saved before the
    /// change.
    /// </summary>
    [Serializable]
    public class VacationEmployeeModel
    {
        private Guid _employeeid;
        private string _code;
        private string _name;
        private string _sex;
        /// <summary>
        /// Plain int supplied by the caller; nothing here derives it from a date or bounds it, so 0
        /// can mean either unset or a real zero.
        /// </summary>
        private int _age;
        private string _extnum;
        private string _certifynum;
        private string _mobile;
        private string _phone;
        private string _fax;
        private string _e_mail;
        private string _address;
        private Guid _position;
        private string _faver;
        private string _remark;
        /// <summary>
        /// The initializer runs before the empty constructor body, so new instances read 0 here; a
        /// caller must assign null explicitly to get null.
        /// </summary>
        private int? _isadmin = 0;
        private long? _certifytype;
        /// <summary>
        /// Starts at 1 for every new instance, and a caller that never sets SrcType keeps that
        /// value.
        /// </summary>
        private int? _srctype = 1;
        private Guid _createdby;
        private DateTime? _createddate;
        private Guid _modifiedby;
        private DateTime? _modifieddate;
        private string _srccode;

        /// <summary>
        /// Empty body: all starting values come from the field initializers and type defaults
        /// above.
        /// </summary>
        public VacationEmployeeModel()
        {
        }

        
        public Guid EmployeeId
        {
            get { return this._employeeid; }
            set { this._employeeid = value; }
        }

        
        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }


        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }


        public string Sex
        {
            get { return this._sex; }
            set { this._sex = value; }
        }


        public int Age
        {
            get { return this._age; }
            set { this._age = value; }
        }


        public string ExtNum
        {
            get { return this._extnum; }
            set { this._extnum = value; }
        }


        public string CertifyNum
        {
            get { return this._certifynum; }
            set { this._certifynum = value; }
        }


        public string Mobile
        {
            get { return this._mobile; }
            set { this._mobile = value; }
        }


        public string Phone
        {
            get { return this._phone; }
            set { this._phone = value; }
        }


        public string Fax
        {
            get { return this._fax; }
            set { this._fax = value; }
        }


        public string E_mail
        {
            get { return this._e_mail; }
            set { this._e_mail = value; }
        }


        public string Address
        {
            get { return this._address; }
            set { this._address = value; }
        }



        public Guid Position
        {
            get { return this._position; }
            set { this._position = value; }
        }


        public string Faver
        {
            get { return this._faver; }
            set { this._faver = value; }
        }


        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }


        public int? IsAdmin
        {
            get { return this._isadmin; }
            set { this._isadmin = value; }
        }


        public long? CertifyType
        {
            get { return this._certifytype; }
            set { this._certifytype = value; }
        }


        public int? SrcType
        {
            get { return this._srctype; }
            set { this._srctype = value; }
        }


        public Guid CreatedBy
        {
            get { return this._createdby; }
            set { this._createdby = value; }
        }


        /// <summary>
        /// Nullable, unlike CreatedBy, which is a Guid and always holds some value; a record can
        /// therefore carry a creator with no creation date.
        /// </summary>
        public DateTime? CreatedDate
        {
            get { return this._createddate; }
            set { this._createddate = value; }
        }


        public Guid ModifiedBy
        {
            get { return this._modifiedby; }
            set { this._modifiedby = value; }
        }


        public DateTime? ModifiedDate
        {
            get { return this._modifieddate; }
            set { this._modifieddate = value; }
        }


        public string SrcCode
        {
            get { return this._srccode; }
            set { this._srccode = value; }
        }
    }
}
