/*
 * Carries a department record as plain fields: codes, names, contact phones, a Guid Sales, a
 * creation time and the IsAvlid int, plus the display strings SalesName and DistributorsName. Each
 * property only passes a value to or from its private field, so nothing is validated, trimmed or
 * derived. [Serializable] copies the private fields, not the properties, so renaming a field
 * changes what gets serialized.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class CrmDepartmentModel
    {
        /// <summary>
        /// The empty constructor sets nothing, so every field starts at its type default: null
        /// strings, zero ints, DateTime.MinValue and a default Guid.
        /// </summary>
        public CrmDepartmentModel(){}

        private int _departmentid;
        private string _departmentcode;
        private string _distributorscode;
        private string _departmentname;
        private string _chargername;
        private string _chargerphone;
        private string _chargermobilephone;
        /// <summary>
        /// Sales is a non-nullable Guid, so this class cannot tell an unassigned value from one
        /// that was set to the default.
        /// </summary>
        private Guid _sales;
        private DateTime _createtime;
        /// <summary>
        /// IsAvlid is stored as a plain int; the class gives its values no meaning and accepts any
        /// number.
        /// </summary>
        private int _isAvlid;

        /// <summary>
        /// SalesName and DistributorsName sit beside Sales and DistributorsCode but are never
        /// derived from them, so changing a code or the Guid leaves the matching name as it was,
        /// and the caller must fill both.
        /// </summary>
        private string _SalesName;
        private string _DistributorsName;

        public int DepartmentId
        {
            get
            {
                return _departmentid;
            }
            set
            {
                _departmentid = value;
            }
        }

        public string DepartmentCode
        {
            get
            {
                return _departmentcode;
            }
            set
            {
                _departmentcode = value;
            }
        }

        public string DistributorsCode
        {
            get
            {
                return _distributorscode;
            }
            set
            {
                _distributorscode = value;
            }
        }

        public string DepartmentName
        {
            get
            {
                return _departmentname;
            }
            set
            {
                _departmentname = value;
            }
        }

        public string ChargerName
        {
            get
            {
                return _chargername;
            }
            set
            {
                _chargername = value;
            }
        }

        public string ChargerPhone
        {
            get
            {
                return _chargerphone;
            }
            set
            {
                _chargerphone = value;
            }
        }

        public string ChargerMobilePhone
        {
            get
            {
                return _chargermobilephone;
            }
            set
            {
                _chargermobilephone = value;
            }
        }

        public Guid Sales
        {
            get
            {
                return _sales;
            }
            set
            {
                _sales = value;
            }
        }

        public DateTime CreateTime
        {
            get
            {
                return _createtime;
            }
            set
            {
                _createtime = value;
            }
        }

        public int IsAvlid
        {
            get
            {
                return _isAvlid;
            }
            set
            {
                _isAvlid = value;
            }
        }

        public string SalesName
        {
            get { return _SalesName; }
            set { _SalesName = value; }
        }

        public string DistributorsName
        {
            get { return _DistributorsName; }
            set { _DistributorsName = value; }
        }
    }
}
