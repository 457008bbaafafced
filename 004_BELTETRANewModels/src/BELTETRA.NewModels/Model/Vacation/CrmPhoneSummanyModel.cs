/*
 * Holds one phone-summary record plus a set of extra values that travel with it, all as stored
 * values with no logic. The integer codes (BusinessType, ProductTtype and the nullable
 * InternationLine, InlandLine, FreeWalker and InforSource) sit beside SysDictionary objects and
 * plain name strings whose names match them. Nothing in the class keeps those forms in step, so
 * whoever fills one must fill the others. StartTimeBeginTime and StartTimeEndTime are nullable and
 * can be left absent, while StartTime is a non-nullable DateTime. [Serializable] stores the
 * private fields, so their names are part of the serialized shape.
 */
using System;
using BELTETRA.Core;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// CrmPhoneSummany
    /// </summary>
    [Serializable]
    public class CrmPhoneSummanyModel
    {
        #region begin privates fields and properties
        ///<summary>
        /// SummanyId
        ///</summary>
        private int _summanyid;

        ///<summary>
        /// SummanyCode
        ///</summary>
        private string _summanycode;

        ///<summary>
        /// LordsCall
        ///</summary>
        private string _lordscall;

        ///<summary>
        /// CustomerNum
        ///</summary>
        private string _customernum;

        ///<summary>
        /// CustomerName
        ///</summary>
        private string _customername;

        ///<summary>
        /// Request
        ///</summary>
        private string _request;

        ///<summary>
        /// StartTime
        ///</summary>
        private DateTime _starttime;

        ///<summary>
        /// TalkTime
        ///</summary>
        private string _talktime;

        ///<summary>
        /// BusinessType
        ///</summary>
        private int _businesstype;

        ///<summary>
        /// ProductTtype
        ///</summary>
        private int _productttype;

        ///<summary>
        /// RecordingPath
        ///</summary>
        private string _recordingpath;

        /// <summary>
        /// These four fields back StaffCode, StaffName, CalledNumber and Type further down, and
        /// each starts null until its property is set.
        /// </summary>
        private string _staffCode;
        private string _staffName;
        private string _calledNumber;
        private string _type;
        #endregion


        #region begin property defines

        #region public string 属性
        /// <summary>
        /// LongDistance
        /// </summary>
        public string LongDistance { get; set; }
        #endregion

        #region public int? 属性
        /// <summary>
        /// InternationLine
        /// </summary>
        public int? InternationLine { get; set; }
        #endregion

        #region public int? 属性
        /// <summary>
        /// InlandLine
        /// </summary>
        public int? InlandLine { get; set; }
        #endregion

        #region public int? 属性
        /// <summary>
        /// FreeWalker
        /// </summary>
        public int? FreeWalker { get; set; }
        #endregion

        #region public int? 属性
        /// <summary>
        /// InforSource
        /// </summary>
        public int? InforSource { get; set; }
        #endregion

        #region public SysDictionary BusinessTypeName 属性
        /// <summary>
        /// The SysDictionary properties are independent of the int codes: setting BusinessType
        /// fills neither BusinessTypeName nor strBusinessTypeName, and each stays null until
        /// assigned directly.
        /// </summary>
        public SysDictionary BusinessTypeName { get; set; }
        #endregion
        #region public SysDictionary ProductTypeName 属性
        public SysDictionary ProductTypeName { get; set; }
        #endregion
        #region public SysDictionary CustomerTypeName 属性
        public SysDictionary CustomerTypeName { get; set; }
        #endregion
        #region public SysDictionary InternationLineValue 属性
        /// <summary>
        /// InternationLineValue, InlandLineValue, FreeWalkerValue and InforSourceValue match the
        /// nullable ints above and the *Name strings below by name only. No code links them, and a
        /// null int means no value was given, unlike the plain int codes of this class, which read
        /// 0 when unset.
        /// </summary>
        public SysDictionary InternationLineValue { get; set; }
        #endregion
        #region public SysDictionary InlandLineValue 属性
        public SysDictionary InlandLineValue { get; set; }
        #endregion
        #region public SysDictionary FreeWalkerValue 属性
        public SysDictionary FreeWalkerValue { get; set; }
        #endregion
        #region public SysDictionary InforSourceValue 属性
        public SysDictionary InforSourceValue { get; set; }
        #endregion
        #region public SysDictionary CustomerType 属性
        /// <summary>
        /// CustomerType and CustomerTypeName are both SysDictionary and have no int counterpart in
        /// this class, so they are filled only by direct assignment.
        /// </summary>
        public SysDictionary CustomerType { get; set; }
        #endregion
        #region public string strBusinessTypeName 属性
        public string strBusinessTypeName { get; set; }
        #endregion
        #region public string strProductTypeName 属性
        public string strProductTypeName { get; set; }
        #endregion
        #region public string AgentCode 属性
        public string AgentCode { get; set; }
        #endregion
        #region public DateTime? 属性
        /// <summary>
        /// Both bounds are nullable DateTime, so null means the bound was not given; nothing here
        /// checks that the begin value is earlier than the end value.
        /// </summary>
        public DateTime? StartTimeBeginTime { get; set; }
        #endregion
        #region public DateTime? 属性
        public DateTime? StartTimeEndTime { get; set; }
        #endregion
        #region public string 属性
        public string PhonePageId { get; set; }
        #endregion
        #region public string 属性
        public string InforSourceName { get; set; }
        #endregion
        #region public string 属性
        public string FreeWalkerName { get; set; }
        #endregion
        #region public string 属性
        public string InlandLineName { get; set; }
        #endregion
        #region public string 属性
        public string InternationLineName { get; set; }
        #endregion
        #endregion


        #region begin empty constructor
        /// <summary>
        /// constructor
        /// </summary>
        public CrmPhoneSummanyModel() { }
        #endregion
        #region begin properties

        ///<summary>
        ///SummanyId
        ///</summary>
        public int SummanyId
        {
            get { return _summanyid; }
            set { _summanyid = value; }
        }

        ///<summary>
        ///SummanyCode
        ///</summary>
        public string SummanyCode
        {
            get { return _summanycode; }
            set { _summanycode = value; }
        }

        ///<summary>
        ///LordsCall
        ///</summary>
        public string LordsCall
        {
            get { return _lordscall; }
            set { _lordscall = value; }
        }

        ///<summary>
        ///CustomerNum
        ///</summary>
        public string CustomerNum
        {
            get { return _customernum; }
            set { _customernum = value; }
        }

        ///<summary>
        ///CustomerName
        ///</summary>
        public string CustomerName
        {
            get { return _customername; }
            set { _customername = value; }
        }

        ///<summary>
        ///Request
        ///</summary>
        public string Request
        {
            get { return _request; }
            set { _request = value; }
        }

        ///<summary>
        ///StartTime
        ///</summary>
        public DateTime StartTime
        {
            // StartTime is a value type and reads DateTime.MinValue until set, unlike the nullable
            // bounds above, which read null.
            get { return _starttime; }
            set { _starttime = value; }
        }

        ///<summary>
        ///TalkTime
        ///</summary>
        public string TalkTime
        {
            // TalkTime is kept as a string, so no duration parsing or arithmetic happens here; its
            // format is whatever the writer supplies.
            get { return _talktime; }
            set { _talktime = value; }
        }

        ///<summary>
        ///BusinessType
        ///</summary>
        public int BusinessType
        {
            // An unset BusinessType, like ProductTtype below, reads 0, which cannot be told apart
            // from an explicit 0.
            get { return _businesstype; }
            set { _businesstype = value; }
        }

        ///<summary>
        ///ProductTtype
        ///</summary>
        public int ProductTtype
        {
            get { return _productttype; }
            set { _productttype = value; }
        }

        ///<summary>
        ///RecordingPath
        ///</summary>
        public string RecordingPath
        {
            // RecordingPath is stored as given; nothing here checks that the path exists or is
            // well-formed.
            get { return _recordingpath; }
            set { _recordingpath = value; }
        }

        public string StaffCode
        {
            get { return _staffCode; }
            set { _staffCode = value; }
        }
        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }
        public string CalledNumber
        {
            get { return _calledNumber; }
            set { _calledNumber = value; }
        }
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        #endregion
    }
}
