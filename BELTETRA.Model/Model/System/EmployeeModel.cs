using System;

namespace BELTETRA.Model.System
{
    /// <summary>
    /// 员工
    /// </summary>
    public class EmployeeModel
    {
        public Guid EmployeeId { get; set; }
        /// <summary>
        /// 工号
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string E_mail { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public Guid? Position { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        public long? CertifyType { get; set; }
        /// <summary>
        /// 是否管理员
        /// </summary>
        public bool IsAdmin { get; set; }
        /// <summary>
        /// 来源(供应商、代理商)的编号
        /// </summary>
        public string SrcCode { get; set; }
        public Guid? CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public Guid? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
    }
}
