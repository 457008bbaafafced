using System;

namespace BELTETRA.Model.System
{
    /// <summary>
    /// 员工
    /// </summary>
    public class EmployeeModel
    {
        public Guid EmployeeId { get; set; }
    }
}
