/*
 * Reads and writes supplier records through the repository session, and keeps each supplier's
 * login account and employee record in step with it. Adding a supplier creates five linked rows:
 * the supplier, an employee, a login, an employee-role link and an organ-employee link. They are
 * tied together by generated Guids and by the supplier's LoginId. Updating follows the supplier's
 * LoginId to its login and the login's EmployeeId to the employee, then copies the model's fields
 * onto each row found through the private Set*Value helpers. Paging loads every matching supplier,
 * together with its newest contract, and pages the result in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Core.Cache;
using BELTETRA.Core.Web;
using BELTETRA.Model.Common;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.Common;
using BELTETRA.Core.Tools;

namespace BELTETRA.Biz.Common
{
    /// <summary>
    /// 供应商服务实现类
    /// </summary>
    public class SupplierService : BaseService<SupplierModel, Supplier, int>, ISupplierService
    {
        /// <summary>
        /// 供应商角色ID
        /// </summary>
        Guid SUPPLIERROLEID = Guid.Parse("E041D411-FA26-4CFC-B7D4-0014E2ED5EC1");
        /// <summary>
        /// 供应商部门ID
        /// </summary>
        Guid ORGANID = Guid.Parse("1452BBA0-37B4-408A-94F4-A00E11C25D90");
        /// <summary>
        /// 供应商职务ID
        /// </summary>
        Guid POSITIONID = Guid.Parse("96D64B64-3D41-4363-8AE5-9C38A8DBEFA5");
        /// <summary>
        /// 证件类型
        /// </summary>
        int CertifyType = 23;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="session">session对象</param>
        public SupplierService(IRepository<Supplier> session)
            : base(session)
        {
        }

        /// <summary>
        /// 获得分页供应商
        /// </summary>
        /// <param name="qModel">查询对象</param>
        /// <returns>分页供应商</returns>
        public PagedList<SupplierModel> GetPagedSuppliers(SupplierQModel qModel)
        {
            // Projects each supplier with only its most recently created contract, or null when it
            // has none; the outer ordering puts the newest suppliers first.
            var query = _session.GetAll<Supplier>().OrderByDescending(a => a.CreateTime).Select(a => new
            {
                SupplierModel = a,
                ContractModel = a.Contract.OrderByDescending(b => b.CreateTime).FirstOrDefault()

            });

            // Each filter is applied only when its query field is non-empty, so a query model with
            // all fields empty matches every supplier.
            if (qModel != null)
            {
                if (!qModel.SupplierName.IsNullOrEmpty()) { query = query.Where(a => a.SupplierModel.SupplierName.Contains(qModel.SupplierName)); }
                if (!qModel.Type.IsNullOrEmpty()) { query = query.Where(a => a.SupplierModel.Type.Value.Equals(qModel.Type)); }
                if (!qModel.IsValid.IsNullOrEmpty()) { query = query.Where(a => a.SupplierModel.IsValid.Value.Equals(qModel.IsValid)); }
                // Area is matched by substring, so the filter also keeps any supplier whose Area
                // merely contains the given code.
                if (!qModel.AreaCode.IsNullOrEmpty()) { query = query.Where(a => a.SupplierModel.Area.Contains(qModel.AreaCode)); }
                // StartDate and EndDate are plain date strings with a time of day appended. The
                // start bound becomes midnight and the end bound 23:59:59, so both boundary days
                // are included in full.
                if (!qModel.StartDate.IsNullOrEmpty()) { query = query.Where(a => a.SupplierModel.CreateTime.Value >= Convert.ToDateTime(qModel.StartDate + " 00:00:00")); }
                if (!qModel.EndDate.IsNullOrEmpty()) { query = query.Where(a => a.SupplierModel.CreateTime.Value <= Convert.ToDateTime(qModel.EndDate + " 23:59:59")); }
            }

            var list = new List<SupplierModel>();
            // Enumerating here runs the query, so every matching row is loaded before any paging
            // happens.
            foreach (var item in query)
            {
                var model = new SupplierModel();
                item.SupplierModel.ToMap(model);

                // Suppliers without any contract keep a null ContractModel.
                if (item.ContractModel != null)
                {
                    model.ContractModel = new ContractModel();
                    item.ContractModel.ToMap(model.ContractModel);
                    // A contract stored as 生效 whose FinishTime is earlier than the database's
                    // current time is reported as 失效. Only the newly built model object changes,
                    // and nothing is submitted.
                    if (model.ContractModel.State.Value == (int)ContractState.生效)
                    {
                        if (model.ContractModel.FinishTime.Value < _session.GetSysDate())
                        {
                            model.ContractModel.State = (int)ContractState.失效;
                        }
                    }

                }

                list.Add(model);
            }

            // Paging runs over the in-memory list, using the page index and size from the query
            // model.
            return list.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }

        /// <summary>
        /// 获得供应商对象
        /// </summary>
        /// <param name="qModel">查询对象</param>
        /// <returns>供应商对象</returns>
        public SupplierModel GetSupplier(SupplierQModel qModel)
        {
            SupplierModel model = new SupplierModel();

            // SupplierId is converted with Convert.ToInt32, so a non-numeric id throws instead of
            // producing an empty model.
            Supplier model2 = _session.GetById(Convert.ToInt32(qModel.SupplierId));

            // When no supplier has that id, a blank SupplierModel is returned rather than null.
            if (model2 != null)
            {
                model2.ToMap(model);

                // The login linked by the supplier's LoginId supplies the account code and the
                // password. The password is passed through ToDecrypt, which pairs with the
                // ToEncrypt call used when saving in SetLoginValue.
                Login login = _session.GetById<Login>(model.LoginId);
                model.LoginCode = login.Logincode;
                model.LoginPassword = login.Password.ToDecrypt();
            }

            return model;
        }

        /// <summary>
        /// 添加供应商
        /// 增加供应商角色对象，添加供应商登录对象，添加供应商员工对象
        /// </summary>
        /// <param name="supplierModel">供应商对象</param>
        /// <returns></returns>
        [TransactionAttribute]
        public int AddSupplier(SupplierModel supplierModel)
        {
            // Creator and creation time come from the current user and the database clock. The
            // employee and the login reuse the supplier's values, so these three rows share one
            // creator and one timestamp.
            Supplier supplier = new Supplier();
            supplier.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            supplier.CreateTime = _session.GetSysDate();
            SetSupplierValue(supplierModel, supplier);

            Employee employee = new Employee();
            employee.EmployeeId = Guid.NewGuid();
            employee.CreatedBy = supplier.CreateBy;
            employee.CreatedDate = supplier.CreateTime;
            // The employee code is taken from DBTools.GetSeqNo with the "98" argument, and the
            // supplier's Charter becomes the certificate number.
            employee.Code = DBTools.GetSeqNo("98");
            employee.Age = 0;
            employee.CertifyNum = supplier.Charter;
            employee.SrcType = 3; //供应商
            SetEmployeeValue(supplierModel, employee);


            // The login belongs to the new employee through EmployeeId, and it starts with zero
            // Times and IsVailable set to 1.
            Login login = new Login();
            login.LoginId = Guid.NewGuid();
            login.EmployeeId = employee.EmployeeId;
            login.CreatedBy = supplier.CreateBy;
            login.CreatedDate = (DateTime)supplier.CreateTime;
            login.Times = 0;
            login.IsVailable = 1;
            SetLoginValue(supplierModel, login);

            // Links the employee to the fixed ORGANID department.
            Organ_Employee orgemp = new Organ_Employee();
            orgemp.Organ_Employee_Id = Guid.NewGuid();
            orgemp.OrganId = ORGANID;//供应商的部门ID
            orgemp.EmployeeId = employee.EmployeeId;
            orgemp.CreatedBy = GlobalContext.Current.UserInfo.LoginId;
            orgemp.CreatedDate = _session.GetSysDate();


            // Links the employee to the fixed SUPPLIERROLEID role, with Authority 0.
            Employee_Role emprole = new Employee_Role();
            emprole.Employee_Role_Id = Guid.NewGuid();
            emprole.EmployeeId = employee.EmployeeId;
            emprole.RoleId = SUPPLIERROLEID;//供应商的角色ID
            emprole.CreatedBy = GlobalContext.Current.UserInfo.LoginId;
            emprole.CreatedDate = _session.GetSysDate();
            emprole.Authority = 0;

            // The supplier is saved by a first SubmitChanges of its own. This makes its generated
            // SupplierId available before the employee's SrcCode is set from it.
            supplier.LoginId = login.LoginId;
            _session.Add(supplier);
            _session.SubmitChanges();


            // SrcCode holds the supplier id as text, pointing the employee back to its supplier.
            employee.SrcCode = supplier.SupplierId.ToString();
            _session.Add(employee);
            _session.Add(login);
            _session.Add(emprole);
            _session.Add(orgemp);

            _session.SubmitChanges();

            // The generated id is written back onto the caller's model so the caller can use it
            // after the call.
            supplierModel.SupplierId = supplier.SupplierId;

            return (int)OperationResult.Insert;
        }

        /// <summary>
        /// 修改供应商
        /// </summary>
        /// <param name="supplierModel">供应商对象</param>
        /// <returns></returns>
        [TransactionAttribute]
        public int UpdateSupplier(SupplierModel supplierModel)
        {
            // Lookups chain from supplier to login (by LoginId) to employee (by the login's
            // EmployeeId). A missing login also skips the employee, and only the rows found are
            // changed.
            Supplier supplier = _session.GetById(supplierModel.SupplierId);
            if (supplier != null)
            {
                SetSupplierValue(supplierModel, supplier);

                Login login = _session.GetById<Login>(supplier.LoginId);
                if (login != null)
                {
                    SetLoginValue(supplierModel, login);
                }

                // EmployeeId is nullable, and .Value is read only when a login was found.
                Employee employee = login != null ? _session.GetById<Employee>(login.EmployeeId.Value) : null;
                if (employee != null)
                {
                    SetEmployeeValue(supplierModel, employee);
                }

                // A single SubmitChanges writes the supplier, login and employee changes together.
                _session.SubmitChanges();

                return (int)OperationResult.Update;
            }

            return (int)OperationResult.Update_NotExist;
        }

        /// <summary>
        /// 标志供应商是否有效
        /// </summary>
        /// <param name="id">供应商id</param>
        /// <param name="isValid">是否有效值，0有效，1无效</param>
        /// <returns>是否操作成功</returns>
        public int MarkSupplierIsValid(int id, int isValid)
        {
            Supplier supplier = _session.GetById(id);
            if (supplier != null)
            {
                // The stored flag is the inverse of the argument: passing 1 stores 0, and any
                // other value stores 1.
                supplier.IsValid = isValid == 1 ? 0 : 1;
                _session.SubmitChanges();
                return (int)OperationResult.State;
            }
            return (int)OperationResult.State_NotExist;
        }

        /// <summary>
        /// 根据供应商名称检查这个供应商是否存在
        /// </summary>
        /// <param name="value">供应商名称</param>
        /// <returns>供应商是否存在</returns>
        public bool CheckSupplierNameIsExists(string value)
        {
            // The name is trimmed with ToTrim and then compared by exact equality, so a substring
            // does not count as a match.
            return _session.IsExists<Supplier>(a => a.SupplierName == value.ToTrim());
        }

        /// <summary>
        /// 根据登录账号检查供应商是否存在
        /// </summary>
        /// <param name="value">登录账号</param>
        /// <returns>供应商是否存在</returns>
        public bool CheckLoginCodeIsExists(string value)
        {
            // The trimmed code is matched exactly against every login, not only supplier logins.
            // An account code already used by any employee therefore counts as taken.
            List<Login> list = _session.GetAll<Login>().Where(a => a.Logincode.Equals(value.Trim())).ToList();
            if (list.Count > 0)
            {
                return true;
            }
            return false;
        }

        #region 保存供应商，更新供应商对象属性

        /// <summary>
        /// 更新供应商对象
        /// </summary>
        /// <param name="supplierModel">供应商对象</param>
        /// <param name="supplier">供应商属性</param>
        private void SetSupplierValue(SupplierModel supplierModel, Supplier supplier)
        {
            // Copies the editable fields and stamps the modifier and the modification time. The
            // helper is shared by add and update, so a field added here reaches both paths.
            supplier.SupplierName = supplierModel.SupplierName;
            supplier.Type = supplierModel.Type;
            supplier.LinkMan = supplierModel.LinkMan;
            supplier.Title = supplierModel.Title;
            supplier.Charter = supplierModel.Charter;
            supplier.Artificialperson = supplierModel.Artificialperson;
            supplier.Fax = supplierModel.Fax;
            supplier.Email = supplierModel.Email;
            supplier.Phone = supplierModel.Phone;
            supplier.IsValid = supplierModel.IsValid;
            supplier.Address = supplierModel.Address;
            supplier.Area = supplierModel.Area;
            supplier.Remark = supplierModel.Remark;
            supplier.ModifyBy = GlobalContext.Current.UserInfo.LoginId;
            supplier.ModifyTime = _session.GetSysDate();
        }

        /// <summary>
        /// 更新供应商对象
        /// </summary>
        /// <param name="supplierModel">供应商对象</param>
        /// <param name="employee">员工属性</param>
        private void SetEmployeeValue(SupplierModel supplierModel, Employee employee)
        {
            // The supplier's contact person becomes the employee's Name, Title fills Sex, and
            // Phone fills both Phone and Mobile.
            employee.Name = supplierModel.LinkMan;
            employee.Sex = supplierModel.Title;
            employee.Phone = supplierModel.Phone;
            employee.Mobile = supplierModel.Phone;
            employee.Fax = supplierModel.Fax;
            employee.E_mail = supplierModel.Email;
            employee.Address = supplierModel.Address;
            employee.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            employee.ModifiedDate = _session.GetSysDate();
            // Fixed values (not an admin, certificate type CertifyType, position POSITIONID) are
            // reapplied on every save, overwriting any other values on the employee.
            employee.IsAdmin = 0;
            employee.CertifyType = CertifyType;
            employee.Position = POSITIONID;
        }

        /// <summary>
        /// 更新登录账号属性
        /// </summary>
        /// <param name="supplierModel">供应商对象</param>
        /// <param name="login">登录账号</param>
        private void SetLoginValue(SupplierModel supplierModel, Login login)
        {
            login.Logincode = supplierModel.LoginCode;
            // The password is stored through ToEncrypt, and GetSupplier reads it back through
            // ToDecrypt.
            login.Password = supplierModel.LoginPassword.ToEncrypt();
            login.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            login.ModifiedDate = _session.GetSysDate();
            // LastlyIP is cleared and both last-login times are set to the current time on every
            // save, updates included.
            login.LastlyIP = "";
            login.LastlyTime = _session.GetSysDate();
            login.LastTime = _session.GetSysDate();
           
        }

        #endregion
    }
}
