/*
 * Describes one entry in a classification tree: its category, description, weight, status, parent
 * and resource type. Every numeric field is initialised to 0, so a new instance reads 0 rather
 * than null, even for the nullable fields.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// CommTermTaxonomyDetail:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CommTermTaxonomyDetailModel
    {
        public CommTermTaxonomyDetailModel()
        { }
        #region Model
        private string _taxonomy;
        private string _description;
        /// <summary>
        /// Weight, OpStatus and ParentObject are nullable yet start at 0. Null appears only if a
        /// caller assigns it, so a null test never treats a fresh instance as empty.
        /// </summary>
        private double? _weight = 0;
        /// <summary>
        /// The property comment says 0 marks the parent type list, so the default value already
        /// selects that case.
        /// </summary>
        private int? _opstatus = 0;
        private long? _parentobject = 0;
        private int _objtagid = 0;
        /// <summary>
        /// 所属分类
        /// </summary>
        public string Taxonomy
        {
            set { _taxonomy = value; }
            get { return _taxonomy; }
        }
        public string Description
        {
            set { _description = value; }
            get { return _description; }
        }
        public double? Weight
        {
            set { _weight = value; }
            get { return _weight; }
        }
        /// <summary>
        /// 0父级类型列表
        /// </summary>
        public int? OpStatus
        {
            set { _opstatus = value; }
            get { return _opstatus; }
        }
        /// <summary>
        /// 上级编号
        /// </summary>
        public long? ParentObject
        {
            set { _parentobject = value; }
            get { return _parentobject; }
        }
        /// <summary>
        /// 资源类型
        /// </summary>
        public int ObjTagId
        {
            set { _objtagid = value; }
            get { return _objtagid; }
        }
        #endregion Model      
    }
}
