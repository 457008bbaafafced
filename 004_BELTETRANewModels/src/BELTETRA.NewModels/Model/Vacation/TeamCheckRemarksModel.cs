/*
 * Holds one remark on a team check as a serializable data object: its id, remark code, the team
 * check code it belongs to, the text, and the creator id, name and date. It also holds a return
 * reason code with its SysDictionary display entry, and a department string.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class TeamCheckRemarksModel
    {
        public TeamCheckRemarksModel()
        {
        }

        private long _id;
        private string _remarkcode;
        private string _teamcheckcode;
        private string _remark;
        /// <summary>
        /// CreatedBy is a Guid and CreatedDate a DateTime, both non-nullable, so an unset value
        /// can't be detected by null. CreateByName is held apart and is not looked up from
        /// CreatedBy here.
        /// </summary>
        private Guid _createdby;
        private DateTime _createddate;
        private string _createbyname;

        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string RemarkCode
        {
            get { return _remarkcode; }
            set { _remarkcode = value; }
        }

        public string TeamCheckCode
        {
            get { return _teamcheckcode; }
            set { _teamcheckcode = value; }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public Guid CreatedBy
        {
            get { return _createdby; }
            set { _createdby = value; }
        }

        public DateTime CreatedDate
        {
            get { return _createddate; }
            set { _createddate = value; }
        }

        public string CreateByName
        {
            get { return _createbyname; }
            set { _createbyname = value; }
        }
        //退回原因
        private int? _backReasons;
        //退回原因-显示
        private SysDictionary _backReasonsValue;
        //出团通知书处理部门
        private string _department;
        /// <summary>
        /// BackReasons is nullable, so a remark with no return reason stays null. BackReasonsValue
        /// must be set alongside it, because neither one updates the other.
        /// </summary>
        public int? BackReasons
        {
            get { return _backReasons; }
            set { _backReasons = value; }
        }

        public SysDictionary BackReasonsValue
        {
            get { return _backReasonsValue; }
            set { _backReasonsValue = value; }
        }

        public string Department
        {
            get { return _department; }
            set { _department = value; }
        }
    }
}
