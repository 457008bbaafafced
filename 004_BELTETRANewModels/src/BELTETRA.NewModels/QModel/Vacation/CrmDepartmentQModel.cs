/*
 * Carries a department query. It adds to the inherited BaseQModel members a single department, a
 * paged department list, and a flag whose property IsMe reads the _isAccount field.
 */
using BELTETRA.QModel;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class CrmDepartmentQModel : BaseQModel
    {

        /// <summary>
        /// 部门模型
        /// </summary>
        CrmDepartmentModel _departmentModel;
        public CrmDepartmentModel DepartmentModel
        {
            get { return _departmentModel; }
            set { _departmentModel = value; }
        }

        /// <summary>
        /// 部门列表
        /// </summary>
        PagedList<CrmDepartmentModel> _departmentList;
        public PagedList<CrmDepartmentModel> DepartmentList
        {
            get { return _departmentList; }
            set { _departmentList = value; }
        }

        /// <summary>
        /// 是否是当前用户
        /// </summary>
        private bool _isAccount;
        /// <summary>
        /// IsMe and _isAccount are the same value under different names, and the flag starts false.
        /// </summary>
        public bool IsMe
        {
            get { return _isAccount; }
            set { _isAccount = value; }
        }
    }
}
