/*
 * Carries one remark attached to an information record, linked by InformationCode and identified
 * by RemarksId and RemarksCode, using simple field-backed properties. The creator is kept as a
 * Guid in CreatedBy, with a separate display name in CreatedByName. Nothing in the class keeps
 * those two in step.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// HotInformationRemarksModels:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class HotInformationRemarksModels
    {
        public HotInformationRemarksModels()
        { }
        #region Model
        private int _remarksid;
        private string _remarkscode;
        private string _informationcode;
        private string _remarks;
        /// <summary>
        /// When unset, this Guid field defaults to Guid.Empty, not null.
        /// </summary>
        private Guid _createdby;
        private DateTime _createddate;
        private int _state;
        /// <summary>
        /// IsHandled is an int rather than a bool, so any integer can be stored. The class gives no
        /// meaning to particular values, and the default is 0.
        /// </summary>
        private int _ishandled;
        public int RemarksId
        {
            set { _remarksid = value; }
            get { return _remarksid; }
        }
        public string RemarksCode
        {
            set { _remarkscode = value; }
            get { return _remarkscode; }
        }
        public string InformationCode
        {
            set { _informationcode = value; }
            get { return _informationcode; }
        }
        public string Remarks
        {
            set { _remarks = value; }
            get { return _remarks; }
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
        public int State
        {
            set { _state = value; }
            get { return _state; }
        }
        public int IsHandled
        {
            set { _ishandled = value; }
            get { return _ishandled; }
        }
        private string createdByName;
        /// <summary>
        /// The display name is filled independently of CreatedBy and stays null until set.
        /// </summary>
        public string CreatedByName
        {
            set { createdByName = value; }
            get { return createdByName; }
        }
        #endregion Model

    }
}
