/*
 * Holds one term record, with an id, name, category and source, plus creation and update
 * timestamps. Each property simply reads and writes its own private field.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// CommTermWordModel
    /// </summary>
    public partial class CommTermWordModel
    {
        public CommTermWordModel()
        { }
        #region Model
        private long _wordid;
        private string _wordname;
        private string _category;
        private string _source;
        /// <summary>
        /// Both timestamps are set to the local DateTime.Now when the object is constructed, and
        /// each reads the clock separately. A new instance therefore already has non-default times
        /// until a caller overwrites them.
        /// </summary>
        private DateTime _createts= DateTime.Now;
        private DateTime _updatets= DateTime.Now;
        public long WordId
        {
            set { _wordid = value; }
            get { return _wordid; }
        }
        /// <summary>
        /// 术语名称
        /// </summary>
        public string WordName
        {
            set { _wordname = value; }
            get { return _wordname; }
        }
        /// <summary>
        /// 术语分类
        /// </summary>
        public string Category
        {
            set { _category = value; }
            get { return _category; }
        }
        /// <summary>
        /// 术语数据来源
        /// </summary>
        public string Source
        {
            set { _source = value; }
            get { return _source; }
        }
        public DateTime CreateTs
        {
            set { _createts = value; }
            get { return _createts; }
        }
        public DateTime UpdateTs
        {
            set { _updatets = value; }
            get { return _updatets; }
        }
        #endregion Model

    }
}
