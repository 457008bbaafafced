/*
 * Holds one record that pairs a string IP with a string sub-number under an integer id, with
 * creator and modifier stored as Guids and their two timestamps; every property is a plain get/set
 * over a private backing field, with no validation.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// CCIPSubNumberModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CCIPSubNumberModel
    {
        public CCIPSubNumberModel()
        { }
        #region Model
        /// <summary>
        /// Because the class is marked [Serializable], formatter-based serialization writes these
        /// private fields by name, so renaming a backing field changes the serialized shape.
        /// </summary>
        private int _ipsubnumber_id;
        private string _ip;
        private string _subnumber;
        private Guid _createdby;
        private DateTime _createddate;
        private Guid _modifiedby;
        /// <summary>
        /// Both dates are non-nullable DateTime, so a record built without them reports
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _modifieddate;
        public int IPSubNumber_Id
        {
            set { _ipsubnumber_id = value; }
            get { return _ipsubnumber_id; }
        }
        public string IP
        {
            set { _ip = value; }
            get { return _ip; }
        }
        public string SubNumber
        {
            set { _subnumber = value; }
            get { return _subnumber; }
        }
        public Guid CreatedBy
        {
            set { _createdby = value; }
            get { return _createdby; }
        }
        public DateTime CreatedDate
        {
            set { _createddate = value; }
            get { return _createddate; }
        }
        public Guid ModifiedBy
        {
            set { _modifiedby = value; }
            get { return _modifiedby; }
        }
        public DateTime ModifiedDate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
        #endregion Model

    }
}
