using System;
namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// CC_IntermalNoticeStaf:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CcIntermalNoticeStaffModel
    {
        #region 属性集
        /// <summary>
        /// 自增量
        /// </summary>
        public int NoticeStaffId
        {
            // Per its summary, NoticeStaffId is an auto-increment key. It stays 0 until the stored
            // row supplies one.
            get { return _noticeStaffid; }
            set { _noticeStaffid = value; }
        }
        /// <summary>
        /// 事务编号
        /// </summary>
        public string NoticeNo
        {
            // Nothing here stops the same NoticeNo and StaffNo pair from appearing twice.
            get { return _noticeno; }
            set { _noticeno = value; }
        }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string StaffNo
        {
            get { return _staffno; }
            set { _staffno = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreadeBy
        {
            // CreadeBy is a string in this model, unlike the Guid creator fields elsewhere.
            get { return _creadeby; }
            set { _creadeby = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        #endregion

        /// <summary>
        /// 自增量
        /// </summary>
        private int _noticeStaffid;
        /// <summary>
        /// 事务编号
        /// </summary>
        private string _noticeno;
        /// <summary>
        /// 人员编号
        /// </summary>
        private string _staffno;
        /// <summary>
        ///创建人
        /// </summary>
        private string _creadeby;

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _createtime;
    }
}
