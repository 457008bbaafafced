/*
 * Looks up Login records through the session inherited from BaseService: GetModelById returns the
 * EmployeeId of the login found by primary key, and GetModel fetches a login by its LoginId.
 */
using System;
using BELTETRA.Persistence;
namespace BELTETRA.Biz.Vacation
{
    public class LoginService : BaseService<Persistence.Login>
    {
        /// <summary>
        /// 根据ID查找员工ID
        /// </summary>
        public Guid? GetModelById(Guid id)
         {
             var model = _session.GetById(id);
             var EmployeeId = model.EmployeeId;
             return EmployeeId;
         }
        public Persistence.Login GetModel(Guid LoginId)
        {
            return _session.Get(a => a.LoginId == LoginId);
        }
    }
}
