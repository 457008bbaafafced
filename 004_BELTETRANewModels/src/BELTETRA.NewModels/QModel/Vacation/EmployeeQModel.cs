/*
 * Carries an employee query between layers: one EmployeeModel for a single record, a PagedList of
 * them for results, and three filters. It inherits from BaseQModel and adds no logic, so the
 * caller sets and reads every value.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;
using BELTETRA.QModel;
using System;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class EmployeeQModel : BaseQModel
    {
        public EmployeeQModel()
            : base()
        {

        }

        private EmployeeModel _employeemodel;
        public EmployeeModel EmployeeModel
        {
            get { return _employeemodel; }
            set { _employeemodel = value; }
        }

        private PagedList<EmployeeModel> _employeelist;
        public PagedList<EmployeeModel> EmployeeList
        {
            get { return _employeelist; }
            set { _employeelist = value; }
        }

        /// <summary>
        /// 门店ID
        /// </summary>	
        private Guid _organid;
        /// <summary>
        /// OrganId is a non-nullable Guid, so an unset store filter reads Guid.Empty rather than
        /// null.
        /// </summary>
        public Guid OrganId
        {
            get { return _organid; }
            set { _organid = value; }
        }

        /// <summary>
        /// B2B渠道代码
        /// </summary>
        private string _b2bchannel;
        public string B2BChannel
        {
            get { return _b2bchannel; }
            set { _b2bchannel = value; }
        }

        /// <summary>
        /// MV分销商状态1生效
        /// </summary>
        private int _crmdistributorstate;
        /// <summary>
        /// A value of 1 means the distributor state is in effect; an unset field reads 0.
        /// </summary>
        public int CrmDistributorState
        {
            get { return _crmdistributorstate; }
            set { _crmdistributorstate = value; }
        }
    }
}
