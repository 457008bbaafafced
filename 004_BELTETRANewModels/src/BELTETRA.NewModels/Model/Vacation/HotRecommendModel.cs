/*
 * Describes one recommendation entry for shared content: its id, code, name, notes, display
 * position, creator, creation time and validity flag. These are stored as plain serializable
 * get/set properties with no validation or derived values.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 分享推荐model
    /// </summary>
    [Serializable]
    public class HotRecommendModel
    {
        #region Model
        private int _recommendid;
        private string _recommendcode;
        private string _recommendname;
        private string _notes;
        /// <summary>
        /// PositionIndex is a plain int with no range or uniqueness check, so two recommendations
        /// can hold the same index, and nothing here orders them.
        /// </summary>
        private int _positionindex;
        private Guid _createdby;
        private DateTime _createddate;
        /// <summary>
        /// IsValid is an int rather than a bool, so values other than 0 and 1 are accepted
        /// unchanged.
        /// </summary>
        private int _isvalid;

        public int RecommendId
        {
            set { _recommendid = value; }
            get { return _recommendid; }
        }
        public string RecommendCode
        {
            set { _recommendcode = value; }
            get { return _recommendcode; }
        }
        /// <summary>
        /// 推荐名称
        /// </summary>
        public string RecommendName
        {
            set { _recommendname = value; }
            get { return _recommendname; }
        }
        /// <summary>
        /// 推荐备注
        /// </summary>
        public string Notes
        {
            set { _notes = value; }
            get { return _notes; }
        }
        public int PositionIndex
        {
            set { _positionindex = value; }
            get { return _positionindex; }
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
        /// <summary>
        /// 是否有效
        /// </summary>
        public int IsValid
        {
            set { _isvalid = value; }
            get { return _isvalid; }
        }
        #endregion Model
    }
}
