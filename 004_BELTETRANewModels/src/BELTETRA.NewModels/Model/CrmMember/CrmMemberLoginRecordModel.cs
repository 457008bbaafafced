/*
 * Holds one login entry as four plain values: a long id, the MemCode string, a DateTime and an IP
 * string. Each property only reads or writes its own private field, with no checks, and
 * [Serializable] makes runtime serialization copy those private fields.
 */
using System;

namespace BELTETRA.NewModels.Model.CrmMember
{
    [Serializable]
    public class CrmMemberLoginRecordModel
    {
        public CrmMemberLoginRecordModel() {}

        private long _id;
        private string _memcode;
        /// <summary>
        /// DateTime is a value type, so an unset LoginDate reads as DateTime.MinValue, never null.
        /// </summary>
        private DateTime _logindate;
        private string _loginip;

        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string MemCode
        {
            get
            {
                return _memcode;
            }
            set
            {
                _memcode = value;
            }
        }

        public DateTime LoginDate
        {
            get
            {
                return _logindate;
            }
            set
            {
                _logindate = value;
            }
        }

        public string LoginIp
        {
            get
            {
                return _loginip;
            }
            set
            {
                _loginip = value;
            }
        }
    }
}
