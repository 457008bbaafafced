/*
 * Reads employee records from the repository and projects them into EmployeeModel objects, and
 * creates new Employee rows. Both lookups run a filtered query over GetAll<Employee>() and project
 * only a few columns. AddEmployee copies some fields from the model, fills the rest with fixed
 * values and submits the change.
 */
using System;
using System.Linq;
using BELTETRA.Biz;
using BELTETRA.Persistence;
using BELTETRA.Model.System;
using System.Linq.Expressions;
using System.Data.Linq;
using BELTETRA.Core;

namespace BELTETRA.Biz.System
{
    public class EmployeeService : BaseService<EmployeeModel, Employee, Guid>, IEmployeeService
    {
        public EmployeeService(IRepository<Employee> session):base(session)
        {

        }



        /// <summary>
        /// GetEmployeeByID
        /// 通过员工ID查询员工信息
        /// </summary>
        /// <param name="id">EmployeeID</param>
        /// <returns>EmployeeModel</returns>
        public EmployeeModel GetEmployeeByID(Guid id)
        {

            // Only EmployeeId, Name and Remark are copied, so the other model fields stay at their
            // defaults. SingleOrDefault gives null when no employee matches and throws when more
            // than one does.
            var operator_obj = _session.GetAll<Employee>().Where(a => a.EmployeeId == id).Select(a => new EmployeeModel
            {
                EmployeeId = a.EmployeeId,
                Name = a.Name,
                Remark = a.Remark,
            }).SingleOrDefault();
            return operator_obj;
        }
        /// <summary>
        /// GetEmployeeByName
        /// 通过用户名查询员工信息
        /// </summary>
        /// <param name="name">用户名</param>
        /// <returns>EmployeeModel</returns>
        public EmployeeModel GetEmployeeByName(string name)
        {

            // Any exception becomes an empty EmployeeModel, including the one SingleOrDefault
            // throws when two employees share a name. No match still returns null, so callers must
            // handle both results.
            try
            {
                var ds = _session.GetAll<Employee>()
                    .Where(a => a.Name == name)
                    .Select(a => new EmployeeModel
                    {
                        EmployeeId = a.EmployeeId,
                        Name = a.Name
                    }).SingleOrDefault();


                return ds;
            }
            catch
            {
                return new EmployeeModel();
            }
        }




        /// <summary>
        /// AddEmployee
        /// 添加员工
        /// </summary>
        /// <param name="model">EmployeeModel</param>
        /// <returns>Guid</returns>
        public Guid AddEmployee(EmployeeModel model)
        {
            Employee entity = new Employee();
            entity.Code = model.Code;
            entity.Name = model.Name;
            // Sex, Age, CertifyNum, Mobile, Address and Remark are always fixed values here,
            // whatever the model holds.
            entity.Sex = "M";
            entity.Age = Convert.ToInt32("1");
            entity.CertifyNum = "1";
            entity.Mobile = "1";
            entity.Address = "1";
            entity.Remark = "供应商账户";
            // The id is generated here, so any EmployeeId on the model is ignored. The caller gets
            // the new id once SubmitChanges has run.
            entity.EmployeeId = Guid.NewGuid();
            entity.Position = model.Position;
            entity.CreatedBy = model.CreatedBy;
            entity.CreatedDate = model.CreatedDate;
            entity.ModifiedBy = model.ModifiedBy;
            entity.ModifiedDate = model.ModifiedDate;
            entity.CertifyType = model.CertifyType;
            _session.Add(entity);
            _session.SubmitChanges();
            return entity.EmployeeId;
        }

    }
}
