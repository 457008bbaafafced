/*
 * Holds one call-detail record as plain values: twelve private backing fields, each exposed by a
 * get/set property that neither checks nor converts. Marked [Serializable] so instances can pass
 * through serializers that honour that attribute.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 通话详单表实体类[bus_recordingsdetails]
    /// </summary>
    [Serializable]
    public class RecordtrecordingsModel
    {
        #region  属性
        /// <summary>
        /// A 64-bit key that is 0 until set, so a new instance looks the same as one whose key
        /// really is 0.
        /// </summary>
        private long _internalid;
        private int _channelid;
        /// <summary>
        /// Stored as a bare int, with no range or code set enforced here.
        /// </summary>
        private int _calltype;
        private string _channelnumber;
        /// <summary>
        /// The string fields start as null, not as empty strings.
        /// </summary>
        private string _caller;
        private string _called;
        /// <summary>
        /// The three times are nullable, so a missing time stays null instead of defaulting to
        /// DateTime.MinValue. Readers must check HasValue before using Value.
        /// </summary>
        private DateTime? _starttime;
        private DateTime? _connecttime;
        private DateTime? _endtime;
        private string _filename;
        private string _ctitasknumber;
        private string _agentid;

        public long Internalid
        {
            get { return _internalid; }
            set { _internalid = value; }
        }

        public int Channelid
        {
            get { return _channelid; }
            set { _channelid = value; }
        }

        public int Calltype
        {
            get { return _calltype; }
            set { _calltype = value; }
        }

        public string Channelnumber
        {
            get { return _channelnumber; }
            set { _channelnumber = value; }
        }

        public string Caller
        {
            get { return _caller; }
            set { _caller = value; }
        }

        public string Called
        {
            get { return _called; }
            set { _called = value; }
        }

        public DateTime? Starttime
        {
            get { return _starttime; }
            set { _starttime = value; }
        }

        public DateTime? Connecttime
        {
            get { return _connecttime; }
            set { _connecttime = value; }
        }

        public DateTime? Endtime
        {
            get { return _endtime; }
            set { _endtime = value; }
        }

        public string Filename
        {
            get { return _filename; }
            set { _filename = value; }
        }

        public string Ctitasknumber
        {
            get { return _ctitasknumber; }
            set { _ctitasknumber = value; }
        }

        public string Agentid
        {
            get { return _agentid; }
            set { _agentid = value; }
        }
        #endregion
    }
}
