/*
 * Records one operation on a team: the TeamORCode and TeamNum keys, an optional state with a
 * SysDictionary companion, and the operator's Guid, role, name, code and IP. It also holds an
 * optional date and free-text content. All fields are plain, with pass-through properties and no
 * validation, and [Serializable] serializes every private field, including the ones declared
 * further down beside their properties.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class TeamOperateRecordModel
    {
        /// <summary>
        /// The empty constructor leaves Id at 0, strings and nullable fields null, and OpStateValue
        /// null.
        /// </summary>
        public TeamOperateRecordModel(){}

        private long _id;
        private string _teamorcode;
        private string _teamnum;
        /// <summary>
        /// OpState, OperatorId and OpDate are nullable, so null means "not supplied", while Id, a
        /// long, reads as 0 until set.
        /// </summary>
        private int? _opstate;
        private Guid? _operatorid;
        private string _operatorrole;
        private string _operatorname;
        private DateTime? _opdate;
        /// <summary>
        /// OperatorContent takes any string; no length or content check is applied here.
        /// </summary>
        private string _operatorcontent;

        private string _operatorip;

        /// <summary>
        /// 操作人IP
        /// </summary>
        public string OperatorIp
        {
            get { return _operatorip; }
            set { _operatorip = value; }
        }
        /// <summary>
        /// OpStateValue is held apart from OpState; setting one never changes the other, so both
        /// must be assigned together wherever both are read.
        /// </summary>
        private SysDictionary _OpStateValue;
        public SysDictionary OpStateValue
        {
            get
            {
                return _OpStateValue;
            }
            set
            {
                _OpStateValue = value;
            }
        }

        /// <summary>
        /// OperatorCode is a string separate from the Guid OperatorId, and nothing here ensures the
        /// two refer to the same operator.
        /// </summary>
        private string _OperatorCode;
        /// <summary>
        /// 操作人code
        /// </summary>
        public string OperatorCode
        {
            get
            {
                return this._OperatorCode;
            }
            set
            {
                this._OperatorCode = value;
            }
        }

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

        public string TeamORCode
        {
            get
            {
                return _teamorcode;
            }
            set
            {
                _teamorcode = value;
            }
        }

        public string TeamNum
        {
            get
            {
                return _teamnum;
            }
            set
            {
                _teamnum = value;
            }
        }

        public int? OpState
        {
            get
            {
                return _opstate;
            }
            set
            {
                _opstate = value;
            }
        }

        public Guid? OperatorId
        {
            get
            {
                return _operatorid;
            }
            set
            {
                _operatorid = value;
            }
        }

        public string OperatorRole
        {
            get
            {
                return _operatorrole;
            }
            set
            {
                _operatorrole = value;
            }
        }

        public string OperatorName
        {
            get
            {
                return _operatorname;
            }
            set
            {
                _operatorname = value;
            }
        }

        public DateTime? OpDate
        {
            get
            {
                return _opdate;
            }
            set
            {
                _opdate = value;
            }
        }

        public string OperatorContent
        {
            get
            {
                return _operatorcontent;
            }
            set
            {
                _operatorcontent = value;
            }
        }
    }
}
