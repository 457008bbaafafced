/*
 * Carries one internal notice as a serializable data object. It holds an int id, a string code,
 * the release time, content and release target, an urgency level, and creator fields. Properties
 * only pass values to and from their backing fields.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// With [Serializable], the private fields rather than the properties form the serialized
    /// state. Renaming a field therefore changes the serialized form.
    /// </summary>
    [Serializable]
    public class CcInternalNoticeModel
    {
        private int _noticeid;
        /// <summary>
        /// 内部通知唯一ID
        /// </summary>
        public int NoticeId
        {
            get { return _noticeid; }
            set { _noticeid = value; }
        }
        private String _noticecode;
        /// <summary>
        /// 通知编号
        /// </summary>
        public String NoticeCode
        {
            get { return _noticecode; }
            set { _noticecode = value; }
        }
        /// <summary>
        /// ReleaseTime and CreateTime are non-nullable and read DateTime.MinValue until set, so an
        /// unset time never shows up as null.
        /// </summary>
        private DateTime _releasetime;
        /// <summary>
        /// 发布时间
        /// </summary>
        public DateTime ReleaseTime
        {
            get { return _releasetime; }
            set { _releasetime = value; }
        }
        private String _content;
        /// <summary>
        /// 通知信息
        /// </summary>
        public String Content
        {
            get { return _content; }
            set { _content = value; }
        }
        private String _releaseobject;
        /// <summary>
        /// 发布对象
        /// </summary>
        public String ReleaseObject
        {
            get { return _releaseobject; }
            set { _releaseobject = value; }
        }
        /// <summary>
        /// Urgency is a bare int with no range check, and it reads 0 until assigned.
        /// </summary>
        private int _urgency;
        public int Urgency
        {
            get { return _urgency; }
            set { _urgency = value; }
        }
        private String _createby;
        /// <summary>
        /// 创建人
        /// </summary>
        public String CreateBy
        {
            get { return _createby; }
            set { _createby = value; }
        }
        private DateTime _createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
    }
}
