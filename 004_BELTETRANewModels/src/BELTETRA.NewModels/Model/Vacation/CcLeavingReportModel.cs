/*
 * Carries one leave-report row: an integer id, a code, staff number and name, an agent code, a
 * subject value next to a SysDictionary for its name, and three nullable dates, which are a single
 * leave date plus a begin/end pair. Every property is a pass-through get/set. No member reads
 * another, so nothing ties the begin/end pair to LeavingDate or checks that begin comes before
 * end.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class CcLeavingReportModel
    {
        private int _leaveingid;
        private string _leavingcode;
        private string _staffno;
        private string _staffname;
        /// <summary>
        /// LeavingSubject and LeavingsubjectName are set separately, so the raw value and the
        /// SysDictionary can disagree unless the caller fills both from the same source.
        /// </summary>
        private string _leavingsubject;

        /// <summary>
        /// 请假科目名称
        /// </summary>
        private SysDictionary _leavingsubjectname;

        /// <summary>
        /// 请假科目名称
        /// </summary>
        public SysDictionary LeavingsubjectName
        {
            get { return _leavingsubjectname; }
            set { _leavingsubjectname = value; }
        }

        /// <summary>
        /// Nullable, so a missing date stays null instead of DateTime.MinValue, and code reading it
        /// must handle null. The same holds for LeavingDateBeginTime and LeavingDateEndTime.
        /// </summary>
        private DateTime? _leavingDate;

        /// <summary>
        /// 请假日期起
        /// </summary>
        private DateTime? _leavingDateBeginTime;

        /// <summary>
        /// 请假日期起
        /// </summary>
        public DateTime? LeavingDateBeginTime
        {
            // With both bounds set, for example a begin of the 10th and an end of the 5th, the
            // pair is still stored as given; any range check has to happen where the values are
            // used.
            get { return _leavingDateBeginTime; }
            set { _leavingDateBeginTime = value; }
        }

        /// <summary>
        /// 请假日期
        /// </summary>
        private DateTime? _leavingDateEndTime;

        /// <summary>
        /// 请假日期
        /// </summary>
        public DateTime? LeavingDateEndTime
        {
            get { return _leavingDateEndTime; }
            set { _leavingDateEndTime = value; }
        }

        /// <summary>
        /// 坐席工号
        /// </summary>
        private string _agentCode;

        /// <summary>
        /// 坐席工号
        /// </summary>
        public string AgentCode
        {
            get { return _agentCode; }
            set { _agentCode = value; }
        }

        /// <summary>
        /// Field and property keep the spelling LeaveingId, so any mapping by name must match it
        /// exactly.
        /// </summary>
        public int LeaveingId
        {
            set { _leaveingid = value; }
            get { return _leaveingid; }
        }
        public string LeavingCode
        {
            set { _leavingcode = value; }
            get { return _leavingcode; }
        }
        public string StaffNo
        {
            set { _staffno = value; }
            get { return _staffno; }
        }
        public string StaffName
        {
            set { _staffname = value; }
            get { return _staffname; }
        }
        public string LeavingSubject
        {
            set { _leavingsubject = value; }
            get { return _leavingsubject; }
        }
        public DateTime? LeavingDate
        {
            set { _leavingDate = value; }
            get { return _leavingDate; }
        }
    }
}
