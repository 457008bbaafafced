/*
 * Resolves a login id to the name of the employee linked to that login.
 */
using System;
using BELTETRA.Persistence;


namespace BELTETRA.Biz.Common
{
    public class UsersService :BaseService<Login>
    {
        public string GetNameById(Guid id)
        {
            return this._session.Get(a => a.LoginId == id).Employee.Name; 
        }

        /// <summary>
        /// Returns an empty string when the id has no value or no login record matches.
        /// </summary>
        public string GetNameById(Guid? id)
        {
            if (!id.HasValue)
                return "";
            var temp = this._session.Get(a => a.LoginId == id); 
            if(temp==null) return "";
            var emp = temp.Employee;
            return emp.Name;
        }

    }
}
