/*
 * Plain data holder for one dictionary row, with type name, integer key, text value, parent link,
 * root and validity flags, and audit fields. Every field except Id is nullable or a reference, so
 * any of them may be absent.
 */
using System;

namespace BELTETRA.Model.System
{
    /// <summary>
    /// 数据字典(Sys_Dictionary):根字典是一个字典类型,子项是它的键值
    /// </summary>
    public class SysDictionaryModel
    {
        public int Id { get; set; }

        /// <summary>
        /// 字段名(根字典的类型名)
        /// </summary>
        public string FieldName { get; set; }

        public int? Key { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// 父级(根字典)Id
        /// </summary>
        public int? ParentId { get; set; }

        /// <summary>
        /// 是否根:1是 0否
        /// </summary>
        public int? IsRoot { get; set; }

        /// <summary>
        /// 是否有效:1有效 0无效
        /// </summary>
        public int? IsValid { get; set; }

        public string Remark { get; set; }

        public string CreatedBy { get; set; }

        public DateTime? CreatedDate { get; set; }

        public string ModifiedBy { get; set; }

        public DateTime? ModifiedDate { get; set; }
    }
}
