/*
 * Records that one employee belongs to one organ, and who made the link and when, as serializable
 * Guid and DateTime fields behind get/set properties.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    public class VacationOrganEmployeeModel
    {
        /// <summary>
        /// Guid is a value type, so an id that was never set reads Guid.Empty rather than null, and
        /// a null check cannot detect it.
        /// </summary>
        private Guid _organ_employee_id;
        public Guid Organ_Employee_Id
        {
            get { return _organ_employee_id; }
            set { _organ_employee_id = value; }
        }
		
        /// <summary>
        /// 角色ID
        /// </summary>
        private Guid _organid;
        public Guid OrganId
        {
            get { return _organid; }
            set { _organid = value; }
        }
		
        /// <summary>
        /// 用户ID
        /// </summary>
        private Guid _employeeid;
        public Guid EmployeeId
        {
            get { return _employeeid; }
            set { _employeeid = value; }
        }
		
        /// <summary>
        /// 操作人
        /// </summary>
        private Guid _createdby;
        public Guid CreatedBy
        {
            get { return _createdby; }
            set { _createdby = value; }
        }
		
        /// <summary>
        /// 操作时间
        /// </summary>
        private DateTime _createddate;
        /// <summary>
        /// If never set, this reads DateTime.MinValue.
        /// </summary>
        public DateTime CreatedDate
        {
            get { return _createddate; }
            set { _createddate = value; }
        }
    }
}
