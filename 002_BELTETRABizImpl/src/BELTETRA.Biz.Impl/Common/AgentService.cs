/*
 * Manages supplier accounts: a supplier row links to a login through Supplier.LoginId, the login
 * links to an employee through Login.EmployeeId, and the employee links back by storing SupplierId
 * as text in Employee.SrcCode. AddAgent creates all of these, plus one role row and one organ row.
 * UpdateAgent rewrites them through the three private Set methods. The read methods map entities
 * to AgentModel and ContractModel. GetAgentDetail and GetContractsBySupplierId find the current
 * user's supplier through the SrcCode link, and passwords are stored through ToEncrypt and read
 * back through ToDecrypt.
 */
using BELTETRA.Core;
using BELTETRA.Core.Aop.Attribute;
using BELTETRA.Core.DI;
using BELTETRA.Core.Tools;
using BELTETRA.Core.Web;
using BELTETRA.Model.Common;
using BELTETRA.Model.System;
using BELTETRA.Persistence;
using BELTETRA.Persistence.Ticket;
using BELTETRA.QModel.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.Biz.Common
{
    /// <summary>
    /// 供应商Service
    /// </summary>
    public class AgentService : BaseService<AgentModel, Supplier, int>, IAgentService
    {
        /// <summary>
        /// Fixed identifiers written into each new agent: AGENTROLEID becomes the Employee_Role
        /// role and ORGANID the Organ_Employee organ, while POSITIONID and CertifyType are written
        /// by SetEmployeeValue on every add and update.
        /// </summary>
        private Guid AGENTROLEID = Guid.Parse("BDB0FD3A-6AC8-40DC-978B-2633DEEB65B8");
        private Guid ORGANID = Guid.Parse("03B82CDA-2355-4F68-8D65-C921A10B5872");
        private Guid POSITIONID = Guid.Parse("96D64B64-3D41-4363-8AE5-9C38A8DBEFA5");
        private int CertifyType = 23;
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="session">工作单元</param>
        public AgentService([KeyFilter(DbKeys.JT_Ticket)]IRepository<Supplier> session)
            : base(session)
        {
        }
        #endregion

        #region 分页查询供应商
        /// <summary>
        /// 分页查询供应商
        /// </summary>
        /// <param name="qModel">查询业务实体</param>
        /// <returns>供应商列表</returns>
        public PagedList<AgentModel> GetPagedAgents(AgentQModel qModel)
        {
            // Newest suppliers come first, and each is paired with its most recently created
            // contract, or null when it has none. The filters below test this pair, so IsPresell
            // is matched only against that newest contract.
            var supplier = _session.GetAll<Supplier>().OrderByDescending(a => a.CreateTime);
            var query = supplier.Select(a => new { AgentModel = a, ContractModel = a.Contract.OrderByDescending(b => b.CreateTime).FirstOrDefault() });

            if (qModel != null)
            {
                if (!qModel.AgentName.IsNullOrEmpty())
                {
                    query = query.Where(a => a.AgentModel.SupplierName.Contains(qModel.AgentName));
                }
                if (!qModel.Type.IsNullOrEmpty())
                {
                    query = query.Where(a => a.AgentModel.Type.Value.Equals(qModel.Type));
                }
                if (!qModel.IsValid.IsNullOrEmpty())
                {
                    query = query.Where(a => a.AgentModel.IsValid.Value.Equals(qModel.IsValid));
                }
                if (!qModel.IsPresell.IsNullOrEmpty())
                {
                    query = query.Where(a => a.ContractModel.Presell.Value.Equals(qModel.IsPresell));
                }
                if (!qModel.AreaCode.IsNullOrEmpty())
                {
                    query = query.Where(a => a.AgentModel.Area.Contains(qModel.AreaCode));
                }
                if (!qModel.StartDate.IsNullOrEmpty())
                {
                    // StartDate gets the start of the day appended and EndDate gets its last
                    // second, so both boundary days are included in full.
                    query = query.Where(a => a.AgentModel.CreateTime.Value >= Convert.ToDateTime(qModel.StartDate + " 00:00:00"));
                }
                if (!qModel.EndDate.IsNullOrEmpty())
                {
                    query = query.Where(a => a.AgentModel.CreateTime.Value <= Convert.ToDateTime(qModel.EndDate + " 23:59:59"));
                }
            }

            var models = new List<AgentModel>();
            // Enumerating runs the whole filtered query, and paging happens later in memory, so
            // every matching supplier is loaded and mapped.
            foreach (var item in query)
            {
                var model = new AgentModel();
                item.AgentModel.ToMap( model);

                if (item.ContractModel != null)
                {
                    model.ContractModel = new ContractModel();
                    item.ContractModel.ToMap( model.ContractModel);
                    // A contract still marked 1 whose FinishTime has passed is shown with State 0.
                    // Only the newly mapped model changes, not the Contract entity.
                    if (model.ContractModel.State.Value == 1)
                    {
                        if (model.ContractModel.FinishTime.Value < _session.GetSysDate())
                        {
                            model.ContractModel.State = 0;
                        }
                    }
                }
               
                models.Add(model);
            }
            // PagedIndex and PagedSize slice the in-memory list built above.
            return models.ToPagedList(qModel.PagedSetting.PagedIndex, qModel.PagedSetting.PagedSize);
        }
        #endregion

        /// <summary>
        /// 获取供应商实体
        /// </summary>
        /// <param name="qModel">查询实体</param>
        /// <returns>供应商</returns>
        public AgentModel GetAgent(AgentQModel qModel)
        {
            AgentModel AgentModels = new AgentModel();
            // AgentId is converted with Convert.ToInt32. When no supplier has that id, an empty
            // AgentModel is returned instead of null.
            Supplier supplier = _session.GetById(Convert.ToInt32(qModel.AgentId));
            if (supplier != null)
            {
                supplier.ToMap( AgentModels);
                var login = _session.GetById<Login>(AgentModels.LoginId);
                AgentModels.LoginCode = login.Logincode;
                // The password is decrypted so the model carries the plain value, which
                // SetLoginValue encrypts again when it is saved.
                AgentModels.LoginPassword = login.Password.ToDecrypt();

                if (supplier.Contract!=null)
                {
                    // IsPresell comes from the first contract with State 1; when there is none,
                    // this method leaves it untouched.
                    var con = supplier.Contract.Where(a => a.State == 1).FirstOrDefault();
                    if (con !=null)
                    {
                        AgentModels.IsPresell = con.Presell;
                    }
                }
            }
            return AgentModels;
        }


        /// <summary>
        /// 增加供应商
        /// </summary>
        /// <param name="agentModel">供应商业务实体</param>
        /// <returns>返回0</returns>
        [Transaction]
        public int AddAgent(AgentModel agentModel)
        {
            Supplier supplier = new Supplier();
            supplier.CreateBy = GlobalContext.Current.UserInfo.LoginId;
            supplier.CreateTime = _session.GetSysDate();
            // New suppliers always get Type 22, whatever the model holds.
            supplier.Type = 22;
            this.SetAgentValue(agentModel, supplier);

            Employee employee = new Employee();
            employee.EmployeeId = Guid.NewGuid();
            employee.CreatedBy = supplier.CreateBy;
            employee.CreatedDate = supplier.CreateTime;
            employee.Code = DBTools.GetSeqNo("98");
            employee.Age = 0;
            // The certificate number is the supplier's Charter, which SetAgentValue has just
            // copied from the model, so that call must come first.
            employee.CertifyNum = supplier.Charter;
            employee.SrcType = 2;
            employee.IsAdmin = 0;
            SetEmployeeValue(agentModel, employee);

            Login login = new Login();
            login.LoginId = Guid.NewGuid();
            login.EmployeeId = employee.EmployeeId;
            login.CreatedBy = supplier.CreateBy;
            login.CreatedDate = supplier.CreateTime.Value;
            login.Times = 0;
            login.IsVailable = 1;
            this.SetLoginValue(agentModel, login);

            Organ_Employee organ_Employee = new Organ_Employee();
            organ_Employee.Organ_Employee_Id = Guid.NewGuid();
            organ_Employee.OrganId = ORGANID;
            organ_Employee.EmployeeId = employee.EmployeeId;
            organ_Employee.CreatedBy = GlobalContext.Current.UserInfo.LoginId;
            organ_Employee.CreatedDate = _session.GetSysDate();

            Employee_Role er = new Employee_Role();
            er.Employee_Role_Id = Guid.NewGuid();
            er.EmployeeId = employee.EmployeeId;
            er.RoleId = AGENTROLEID;
            er.CreatedBy = GlobalContext.Current.UserInfo.LoginId;
            er.CreatedDate = _session.GetSysDate();
            er.Authority = 0;

            // The supplier is added and submitted on its own first, so its SupplierId is filled
            // before employee.SrcCode copies it. The other four rows go in a second SubmitChanges.
            supplier.LoginId = login.LoginId;
            _session.Add(supplier);
            _session.SubmitChanges();
            employee.SrcCode = supplier.SupplierId.ToString();
            _session.Add(employee);
            _session.Add(login);
            _session.Add(er);
            _session.Add(organ_Employee);
            _session.SubmitChanges();
            // The new id reaches the caller through agentModel.SupplierId, and the return value is
            // always 0.
            agentModel.SupplierId = supplier.SupplierId;
            return 0;
        }

        /// <summary>
        /// 修改供应商
        /// </summary>
        /// <param name="agentModel">供应商业务实体</param>
        /// <returns>为0不成功，否则成功</returns>
        [Transaction]
        public int UpdateAgent(AgentModel agentModel)
        {
            // The login is found through supplier.LoginId and the employee through
            // login.EmployeeId, the same chain AddAgent built. SetLoginValue encrypts
            // agentModel.LoginPassword again on every update, so the model must carry the plain
            // password.
            Supplier supplier = _session.GetById(agentModel.SupplierId);
            if (supplier != null)
            {
                SetAgentValue(agentModel, supplier);

                Login login = _session.GetById<Login>(supplier.LoginId);
                if (login != null)
                {
                    SetLoginValue(agentModel, login);
                }

                Employee employee = _session.GetById<Employee>(login.EmployeeId.Value);
                if (employee != null)
                {
                    SetEmployeeValue(agentModel, employee);
                }

                _session.SubmitChanges();
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// 标记供应商是否有效
        /// </summary>
        /// <param name="id">供应商Id</param>
        /// <param name="isValid">是否有效</param>
        /// <returns>为0不成功，否则成功</returns>
        public int MarkAgentIsValid(int id, int isValid)
        {
            Supplier supplier = _session.GetById(id);
            if (supplier != null)
            {
                // Stores the inverse of isValid: 1 writes 0, and any other value writes 1.
                supplier.IsValid = isValid == 1 ? 0 : 1;
                _session.SubmitChanges();
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// 判断供应商名称是否存在
        /// </summary>
        /// <param name="value">供应商名称</param>
        /// <returns>存在则返回true，否则返回false</returns>
        public bool CheckAgentNameIsExists(string value)
        {
            return _session.IsExists<Supplier>(a => a.SupplierName == value.ToTrim());
        }

        /// <summary>
        /// 检查登陆账号是否存在
        /// </summary>
        /// <param name="value">登陆帐号</param>
        /// <returns>存在则返回true，否则返回false</returns>
        public bool CheckLoginCodeIsExists(string value)
        {
            // The value is trimmed before comparing, and the matching logins are loaded into a
            // list only to count them.
            var login = _session.GetAll<Login>().Where(a => a.Logincode.Equals(value.Trim())).ToList();
            if (login.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取所有供应商列表
        /// </summary>
        /// <param name="qModel">查询实体</param>
        /// <returns>供应商列表</returns>
        public IList<AgentModel> GetAgentList(AgentQModel qModel)
        {
            // Loads every supplier, with no filtering or paging, and maps each one to AgentModel.
            var temp = _session.GetAll();
            return temp.ToList().ToMapList<Supplier, AgentModel>(new List<AgentModel>());
        }


        /// <summary>
        /// 获取当前供应商详情
        /// </summary>
        /// <returns>供应商</returns>
        public AgentModel GetAgentDetail()
        {
            // The current user must be an EmployeeModel whose SrcCode holds the supplier id as
            // text, as AddAgent stores it. The rest mirrors GetAgent.
            int agentId = ((EmployeeModel)GlobalContext.Current.UserInfo).SrcCode.ToInt();
            AgentModel agentModel = new AgentModel();
            Supplier supplier = _session.GetById(agentId);
            if (supplier != null)
            {
                supplier.ToMap(agentModel);
                Login login = _session.GetById<Login>(agentModel.LoginId);
                agentModel.LoginCode = login.Logincode;
                agentModel.LoginPassword = login.Password.ToDecrypt();

                if (supplier.Contract != null)
                {
                    var con = supplier.Contract.Where(a => a.State == 1).FirstOrDefault();
                    if (con != null)
                    {
                        agentModel.IsPresell = con.Presell;
                    }
                }
            }
            return agentModel;
        }

        /// <summary>
        /// 获取供应商合约
        /// </summary>
        /// <returns></returns>
        public ContractModel GetContractsBySupplierId()
        {
            // Takes the first contract whose SupplierId, compared as text, equals the current
            // user's SrcCode and whose State is 1. Null is returned when there is none.
            var supplierId = ((EmployeeModel)GlobalContext.Current.UserInfo).SrcCode;

            var contract = _session.GetAll<Contract>().Where(a => a.SupplierId.ToString().Equals(supplierId) && a.State == 1).FirstOrDefault();
            if (contract != null)
            {
                if (contract.State.Value == 1)
                {
                    // A contract past its FinishTime is reported with State 0 on the returned
                    // ContractModel.
                    if (contract.FinishTime.Value < _session.GetSysDate())
                    {
                        contract.State = 0;
                    }
                }
                return contract.ToMap(new ContractModel());
            }
            return null;
        }

        /// <summary>
        /// Copies the editable supplier fields and stamps ModifyBy and ModifyTime from the current
        /// user and the database time. Both AddAgent and UpdateAgent use it.
        /// </summary>
        private void SetAgentValue(AgentModel agentModel, Supplier supplier)
        {
            supplier.SupplierName = agentModel.SupplierName;
            supplier.LinkMan = agentModel.LinkMan;
            supplier.Title = agentModel.Title;
            supplier.Charter = agentModel.Charter;
            supplier.Artificialperson = agentModel.Artificialperson;
            supplier.Fax = agentModel.Fax;
            supplier.Email = agentModel.Email;
            supplier.Phone = agentModel.Phone;
            supplier.IsValid = agentModel.IsValid;
            supplier.Address = agentModel.Address;
            supplier.Area = agentModel.Area;
            supplier.Remark = agentModel.Remark;
            supplier.ModifyBy = GlobalContext.Current.UserInfo.LoginId;
            supplier.ModifyTime = _session.GetSysDate();
        }

        private void SetEmployeeValue(AgentModel agentModel, Employee employee)
        {
            // The supplier's contact person becomes the employee: LinkMan fills Name, Title fills
            // Sex, and Phone fills both Phone and Mobile.
            employee.Name = agentModel.LinkMan;
            employee.Sex = agentModel.Title;
            employee.Phone = agentModel.Phone;
            employee.Mobile = agentModel.Phone;
            employee.Fax = agentModel.Fax;
            employee.E_mail = agentModel.Email;
            employee.Address = agentModel.Address;
            employee.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            employee.ModifiedDate = _session.GetSysDate();
            employee.IsAdmin = 0;
            employee.CertifyType = this.CertifyType;
            employee.Position = this.POSITIONID;
        }

        /// <summary>
        /// 登陆信息
        /// </summary>
        private void SetLoginValue(AgentModel agentModel, Login login)
        {
            login.Logincode = agentModel.LoginCode;
            // The password is stored only in encrypted form. On every call, including updates,
            // LastlyIP is cleared and both last-login times are set to now.
            login.Password = agentModel.LoginPassword.ToEncrypt();
            login.ModifiedBy = GlobalContext.Current.UserInfo.LoginId;
            login.ModifiedDate = _session.GetSysDate();
            login.LastlyIP = "";
            login.LastlyTime = _session.GetSysDate();
            login.LastTime = _session.GetSysDate();
        }
    }
}
