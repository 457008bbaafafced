/*
 * Holds a record id, a file code and a DownLoadDate as three plain properties over private fields;
 * [Serializable] means the field names shape the serialized form, and nothing here validates any
 * of the values.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// VtOrdersFileRecord
    /// </summary>
    [Serializable]
    public class VtOrdersFileRecordModel
    {
        #region begin private fields and properties
        ///<summary>
        /// RecordId
        ///</summary>
        private long _recordid;

        ///<summary>
        /// FileCode
        ///</summary>
        private string _filecode;

        ///<summary>
        /// DownLoadDate
        ///</summary>
        private DateTime _downloaddate;
        #endregion

        #region begin empty constructor
        /// <summary>
        /// constructor
        /// </summary>
        public VtOrdersFileRecordModel() { }
        #endregion
        #region begin properties

        ///<summary>
        ///RecordId
        ///</summary>
        public long RecordId
        {
            get { return _recordid; }
            set { _recordid = value; }
        }

        ///<summary>
        ///FileCode
        ///</summary>
        public string FileCode
        {
            get { return _filecode; }
            set { _filecode = value; }
        }

        ///<summary>
        ///DownLoadDate
        ///</summary>
        public DateTime DownLoadDate
        {
            // DownLoadDate has no initializer, so it reads DateTime.MinValue until a caller sets
            // it, unlike a date field initialized with DateTime.Now.
            get { return _downloaddate; }
            set { _downloaddate = value; }
        }

        #endregion
    }
}
