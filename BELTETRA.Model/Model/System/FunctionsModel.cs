/*
 * Data record of a permission resource or menu entry belonging to an application. It has nullable
 * int flags, a parent link and a sort value.
 */
using System;

namespace BELTETRA.Model.System
{
    /// <summary>
    /// 功能(权限资源)
    /// </summary>
    public class FunctionsModel
    {
        public Guid FunctionId { get; set; }
        public Guid AppId { get; set; }
        public string Code { get; set; }
        public string Detail { get; set; }
        public int? IsAuto { get; set; }
        public int? IsMenu { get; set; }
        public int? IsParent { get; set; }
        /// <summary>
        /// This is not nullable, so an entry whose parent is never set carries Guid.Empty.
        /// </summary>
        public Guid ParentId { get; set; }
        public int? IsAvailable { get; set; }
        public string Url { get; set; }
        public string Domain { get; set; }
        public int? SortOrder { get; set; }
    }
}
