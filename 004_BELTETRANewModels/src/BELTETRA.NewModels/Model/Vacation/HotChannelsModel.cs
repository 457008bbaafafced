/*
 * Describes one channel as a serializable data object: id, code, name, an information number, two
 * quota counts, a type code and an optional leave date, plus a nested HotQuotaModel. The
 * properties only store and return their fields, so no quota rule is checked here.
 */
using System;
using BELTETRA.Model;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class HotChannelsModel
    {
        public HotChannelsModel()
        {
        }

        private int _channelsid;
        private string _channelscode;
        private string _channelsname;
        private string _informationnum;
        private int _quota;
        private int _userquota;
        private int _channelstype;
        /// <summary>
        /// LeaveDate is nullable, so a channel without one reads as null instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _leaveDate;
        
        public int ChannelsId
        {
            get { return _channelsid; }
            set { _channelsid = value; }
        }

        public string ChannelsCode
        {
            get { return _channelscode; }
            set { _channelscode = value; }
        }

        public string ChannelsName
        {
            get { return _channelsname; }
            set { _channelsname = value; }
        }

        public string InformationNum
        {
            get { return _informationnum; }
            set { _informationnum = value; }
        }

        /// <summary>
        /// Quota and UserQuota are separate ints, and nothing here ties one to the other or to
        /// HotQuotaModel, so callers that change one must keep the others in step themselves.
        /// </summary>
        public int Quota
        {
            get { return _quota; }
            set { _quota = value; }
        }

        public int UserQuota
        {
            get { return _userquota; }
            set { _userquota = value; }
        }

        public int ChannelsType
        {
            get { return _channelstype; }
            set { _channelstype = value; }
        }

        public DateTime? LeaveDate
        {
            get { return _leaveDate; }
            set { _leaveDate = value; }
        }
        /// <summary>
        /// Null on a new instance, so readers must check it before reading into it.
        /// </summary>
        private HotQuotaModel _hotQuotaModel;

        public HotQuotaModel HotQuotaModel
        {
            get { return _hotQuotaModel; }
            set { _hotQuotaModel = value; }
        }
    }
}
