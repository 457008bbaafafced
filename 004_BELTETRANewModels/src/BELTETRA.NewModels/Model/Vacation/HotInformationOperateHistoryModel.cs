/*
 * Records one operation on a shared information item: which item, the resulting state, remarks,
 * who performed it and from which IP, when, and what type of operation it was. It is a
 * serializable bag of get/set properties. The numeric state in Pstate and the SysDictionary held
 * in PStateValue are stored separately, and nothing here keeps them in step, so whoever fills the
 * record sets both.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// The 分享操作日志详情 Model
    /// </summary>
    [Serializable]
    public class HotInformationOperateHistoryModel
    {
        #region Model
        private int _historyid;
        private string _historycode;
        private string _informationcode;
        private int _pstate;
        private string _remarks;
        private string _operatorip;
        private string _operatorlogincode;
        private string _operatorname;
        /// <summary>
        /// CreateDate is a non-nullable DateTime, so a record whose date was never assigned reads
        /// as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _createdate;
        private int _type;
        /// <summary>
        /// Formatter-based serialization of this [Serializable] class includes this field, so it
        /// succeeds only if the referenced SysDictionary instance is itself serializable or the
        /// field is null.
        /// </summary>
        private SysDictionary _pstatevalue;
        /// <summary>
        /// The empty constructor leaves every field at its default: strings and PStateValue are
        /// null, and the numbers are zero.
        /// </summary>
        public HotInformationOperateHistoryModel()
        { }
        public int HistoryId
        {
            set { _historyid = value; }
            get { return _historyid; }
        }
        public string HistoryCode
        {
            set { _historycode = value; }
            get { return _historycode; }
        }
        /// <summary>
        /// 资讯Code
        /// </summary>
        public string InformationCode
        {
            set { _informationcode = value; }
            get { return _informationcode; }
        }
        /// <summary>
        /// 分享操作状态
        /// </summary>
        public int Pstate
        {
            set { _pstate = value; }
            get { return _pstate; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            set { _remarks = value; }
            get { return _remarks; }
        }
        /// <summary>
        /// 操作员IP
        /// </summary>
        public string OperatorIp
        {
            set { _operatorip = value; }
            get { return _operatorip; }
        }
        /// <summary>
        /// 操作员登陆名
        /// </summary>
        public string OperatorLoginCode
        {
            set { _operatorlogincode = value; }
            get { return _operatorlogincode; }
        }
        /// <summary>
        /// 操作员名字
        /// </summary>
        public string OperatorName
        {
            set { _operatorname = value; }
            get { return _operatorname; }
        }
        public DateTime CreateDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        public int Type
        {
            set { _type = value; }
            get { return _type; }
        }
        public SysDictionary PStateValue
        {
            get
            {
                return _pstatevalue;
            }
            set
            {
                _pstatevalue = value;
            }
        }

        #endregion Model
    }
}
