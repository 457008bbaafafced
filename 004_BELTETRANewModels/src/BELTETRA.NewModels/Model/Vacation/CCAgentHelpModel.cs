/*
 * Pairs an EmployeeModel with a CCAgentModel in one [Serializable] object. The two properties are
 * set independently and either may be null. Binary serialization of a filled instance needs both
 * referenced types to be serializable as well.
 */
using BELTETRA.Model.System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 员工的值班信息（需要帮助的信息）
    /// </summary>
    [System.Serializable]
    public class CCAgentHelpModel
    {
        private EmployeeModel _model;
        /// <summary>
        /// 员工的值班信息
        /// </summary>
        public EmployeeModel EmployeeModel
        {
            get { return _model; }
            set { _model = value; }
        }

        private CCAgentModel _ccModel;
        /// <summary>
        /// 员工的值班信息
        /// </summary>
        public CCAgentModel CcAgentModel
        {
            get { return _ccModel; }
            set { _ccModel = value; }
        }
    }
}
