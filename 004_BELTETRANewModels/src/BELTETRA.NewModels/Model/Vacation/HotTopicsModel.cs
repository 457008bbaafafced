/*
 * Holds one topic record as a serializable object whose twelve properties pass straight through to
 * private fields. The record covers codes, a name, a count, a decimal rebate, an explanation, an
 * IsAvlid flag, a StartDate–EndDate range and creation data. Nothing checks that StartDate comes
 * before EndDate, or that IsAvlid keeps to the 0 and 1 values its comment lists, so callers must
 * keep those rules themselves.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// Field-based serialization stores the private fields, so their names and types, not the
    /// property names, set the stored shape.
    /// </summary>
    [Serializable]
    public class HotTopicsModel
    {
        /// <summary>
        /// The constructor leaves every field at its default: TopicNumber and IsAvlid are 0,
        /// TopicRebate is 0m, strings are null and the three dates are DateTime.MinValue.
        /// </summary>
        public HotTopicsModel()
        { }
        #region Model
        private int _topicid;
        private string _topiccode;
        private string _topicname;
        private string _rulecode;
        private int _topicnumber;
        /// <summary>
        /// Because this is a decimal, a rebate such as 0.85 keeps its exact base-ten value, without
        /// the binary rounding a double would add.
        /// </summary>
        private decimal _topicrebate;
        private string _topicexplain;
        private int _isAvlid;
        private DateTime _startdate;
        /// <summary>
        /// An unset range reads as starting and ending at DateTime.MinValue rather than as missing,
        /// so a caller cannot tell "no range" from a real date just by checking for null.
        /// </summary>
        private DateTime _enddate;
        private DateTime _createdate;
        private Guid _createby;
        /// <summary>
        /// TopicId
        /// </summary>
        public int TopicId
        {
            set { _topicid = value; }
            get { return _topicid; }
        }
        /// <summary>
        /// TopicCode
        /// </summary>
        public string TopicCode
        {
            set { _topiccode = value; }
            get { return _topiccode; }
        }
        /// <summary>
        /// TopicName
        /// </summary>
        public string TopicName
        {
            set { _topicname = value; }
            get { return _topicname; }
        }
        /// <summary>
        /// RuleCode
        /// </summary>
        public string RuleCode
        {
            set { _rulecode = value; }
            get { return _rulecode; }
        }
        /// <summary>
        /// TopicNumber
        /// </summary>
        public int TopicNumber
        {
            set { _topicnumber = value; }
            get { return _topicnumber; }
        }
        /// <summary>
        /// TopicRebate
        /// </summary>
        public decimal TopicRebate
        {
            set { _topicrebate = value; }
            get { return _topicrebate; }
        }
        /// <summary>
        /// TopicExplain
        /// </summary>
        public string TopicExplain
        {
            set { _topicexplain = value; }
            get { return _topicexplain; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate
        {
            set { _startdate = value; }
            get { return _startdate; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            set { _enddate = value; }
            get { return _enddate; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
        /// <summary>
        ///创建人
        /// </summary>
        public Guid CreateBy
        {
            set { _createby = value; }
            get { return _createby; }
        }

        /// <summary>
        /// 是否作废(0：正常，1：作废).
        /// </summary>
        public int IsAvlid
        {
            // This property uses block bodies with the getter first, but it still reads and writes
            // _isAvlid as the other properties do, with no range check.
            get
            {
                return _isAvlid;
            }
            set
            {
                _isAvlid = value;
            }
        }

        #endregion Model

    }
}
