/*
 * Creates supplier login accounts and tells whether a login belongs to one. AddAccount first adds
 * the employee, and the id it gets back is used for the login, the employee-role row and the
 * Organ_Employee link, so the steps must run in that order. The employee, user and role services
 * come from the service locator. The organ link is added through this class's own repository and
 * written by the final SubmitChanges. IsSupplierAccount goes from the login to its employee and
 * compares that employee's Remark with a fixed marker text.
 */
using BELTETRA.Biz;
using BELTETRA.Core;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using BELTETRA.QModel.System;
using CommonServiceLocator;
using System;

namespace BELTETRA.Biz.System
{
    /// <summary>
    /// 权限供应商服务
    /// </summary>
    public class AuthoritySupplierService : BaseService<EmployeeModel, Employee, int>, IAuthoritySupplierService
    {
        /// <summary>
        /// These three services are resolved from ServiceLocator.Current in the constructor, so the
        /// container must be configured before this class is built.
        /// </summary>
        IEmployeeService _employeeService;
        IUserService _userService;
        IEmployee_RoleService _roleService;
        /// <summary>
        /// 供应商角色id（即固定数据）
        /// </summary>
        private Guid SUPPLIERROLEID = Guid.Parse("39D09799-3FF7-4D82-9897-DA22257B2BFD");
        /// <summary>
        /// 供应商机构id（即需要机构id的地方都传供应商机构id）
        /// </summary>
        private Guid ORGANID = Guid.Parse("1452BBA0-37B4-408A-94F4-A00E11C25D90");
        /// <summary>
        /// 供应商职位
        /// </summary>
        private Guid POSITIONID = Guid.Parse("96D64B64-3D41-4363-8AE5-9C38A8DBEFA5");
        /// <summary>
        /// 权限供应商服务
        /// </summary>
        public AuthoritySupplierService(IRepository<Employee> session)
            : base(session)
        {
            _employeeService = ServiceLocator.Current.GetInstance<IEmployeeService>();
            _userService = ServiceLocator.Current.GetInstance<IUserService>();
            _roleService = ServiceLocator.Current.GetInstance<IEmployee_RoleService>();
        }

        /// <summary>
        /// 添加供应商账户
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        public Guid AddAccount(AuthoritySupplierQModel qmodel)
        {
            #region 添加雇员信息
            //生成6位数工号
            qmodel.Employee.Code = (ValidateCode.CreateCodeString() + ValidateCode.CreateCodeString()).Substring(0, 6);//工号
            // The certify type is forced to a fixed value, whatever the caller supplied.
            qmodel.Employee.CertifyType = 8;//证件类型
            qmodel.Employee.Position = POSITIONID;//供应商职位
            // The creator comes from EmployeeRole.CreatedBy, so the employee, role and organ rows
            // all record the same creator, and EmployeeRole must be filled in before the call.
            qmodel.Employee.CreatedBy = qmodel.EmployeeRole.CreatedBy;
            qmodel.Employee.CreatedDate = DateTime.Now;
            qmodel.Employee.ModifiedBy = qmodel.EmployeeRole.CreatedBy;
            qmodel.Employee.ModifiedDate = DateTime.Now;
            Guid guid = _employeeService.AddEmployee(qmodel.Employee);//添加雇员信息
            #endregion

            #region 添加登录信息
            ((EmployeeModel)qmodel.Login).EmployeeId = guid;//雇员id
            // Login has just been cast to EmployeeModel to set its EmployeeId, so it must be an
            // EmployeeModel at runtime. The login id from this call is what AddAccount returns.
            Guid loginid = _userService.AddLogin(qmodel.Login);//自动添加用户注册信息
            #endregion
            #region 添加供应商角色信息
            qmodel.EmployeeRole.EmployeeId = guid;
            qmodel.EmployeeRole.RoleId = SUPPLIERROLEID;//供应商角色
            // A fresh key is generated for each role row, so repeated calls never reuse one.
            qmodel.EmployeeRole.Employee_Role_Id = Guid.NewGuid();//员工角色主键
            _roleService.AddSupplierAndRole(qmodel.EmployeeRole);//员工角色信息插入数据库
            #endregion

            #region 供应商账户添加容器机构
            // This links the new employee to the fixed supplier organ.
            Organ_Employee organEmployee = new Organ_Employee();
            organEmployee.Organ_Employee_Id = Guid.NewGuid();
            organEmployee.OrganId = ORGANID;
            organEmployee.EmployeeId = guid;
            organEmployee.CreatedDate = DateTime.Now;
            organEmployee.CreatedBy = qmodel.EmployeeRole.CreatedBy;
            _session.Add<Organ_Employee>(organEmployee);
            #endregion
            // This commits the pending Organ_Employee row on this service's repository.
            _session.SubmitChanges();//提交更改
            return loginid;
        }

        /// <summary>
        /// 检查loginId是否是供应商账户
        /// </summary> 
        /// <param name="loginId"></param>
        public bool IsSupplierAccount(Guid loginId)
        {
            //检查指定的登录id是否属于供应商
            var loginModel = _userService.GetLoginInfoById(loginId);
            // The login info is cast to EmployeeModel to reach its EmployeeId. A null or empty
            // Remark gives false.
            string empRemark = _employeeService.GetEmployeeByID(((EmployeeModel)loginModel).EmployeeId).Remark;
            if (empRemark.IsNullOrEmpty())
            {
                return false;
            }
            // The match is exact, so any extra whitespace or other text in Remark gives false.
            return empRemark == "供应商账户";
        }


    }
}
