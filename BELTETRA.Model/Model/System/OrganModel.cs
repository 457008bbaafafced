using System;

namespace BELTETRA.Model.System
{
    /// <summary>
    /// 机构
    /// </summary>
    public class OrganModel
    {
        public Guid OrganId { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string OrganName { get; set; }
    }
}
