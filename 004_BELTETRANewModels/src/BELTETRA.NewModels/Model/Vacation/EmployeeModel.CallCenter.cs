/*
 * Lets a system-management employee model be used directly where the vacation EmployeeModel is
 * expected, through an implicit conversion that copies matching fields.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    public partial class EmployeeModel
    {
        /// <summary>
        /// 旧业务层(系统管理)的员工转为呼叫中心坐席列表中的员工
        /// </summary>
        public static implicit operator EmployeeModel(BELTETRA.Model.System.EmployeeModel model)
        {
            // A null source converts to null instead of throwing.
            if (model == null)
                return null;
            return new EmployeeModel
            {
                EmployeeId = model.EmployeeId,
                Code = model.Code,
                Name = model.Name,
                E_mail = model.E_mail,
                Remark = model.Remark,
                Position = model.Position ?? Guid.Empty,
                CertifyType = model.CertifyType,
                IsAdmin = model.IsAdmin ? 1 : 0,
                SrcCode = model.SrcCode,
                CreatedBy = model.CreatedBy ?? Guid.Empty,
                CreatedDate = model.CreatedDate,
                ModifiedBy = model.ModifiedBy ?? Guid.Empty,
                ModifiedDate = model.ModifiedDate
            };
        }
    }
}
