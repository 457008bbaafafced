/*
 * A member query model built on BaseQModel. It bundles one member entity with a paged member list,
 * a consultation record and its paged list, a distributor record, an employee record and a member
 * points list. Each property is a plain field-backed slot with no initializer. A caller fills only
 * the slots a given operation needs, and every slot it does not fill stays null.
 */
using System.Collections.Generic;
using BELTETRA.QModel;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.CrmMember;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 会员查询条件Model
    /// </summary>
    public class CrmMemberQModel : BaseQModel
    {
        /// <summary>
        /// The single member entity, kept alongside the paged list at _CrmMemberList; the two are
        /// set independently.
        /// </summary>
        private CrmMemberModel _crmmember;

        /// <summary>
        /// 实体对象
        /// </summary>
        public CrmMemberModel CrmMember
        {
            set { _crmmember = value; }
            get { return _crmmember; }
        }

        /// <summary>
        /// The consultation, distributor and employee slots are declared here together, and all of
        /// them stay null until assigned.
        /// </summary>
        private PagedList<CrmMemberModel> _CrmMemberList;
        private CrmMemberConsultModel _crmMemberConsultInfo;
        private PagedList<CrmMemberConsultModel> _crmMemberConsultList;
        private CrmDistributorsModel _crmDistributorsInfo;
        private EmployeeModel _employeeInfo;
        /// <summary>
        /// A plain List rather than a PagedList, so the points list carries no paging data the way
        /// CrmMemberList and CrmMemberConsultList do.
        /// </summary>
        private List<CrmMemberIntegralModel> _CrmMemberIntegralList;

        /// <summary>
        /// 列表
        /// </summary>
        public PagedList<CrmMemberModel> CrmMemberList
        {
            set { _CrmMemberList = value; }
            get { return _CrmMemberList; }
        }

        /// <summary>
        /// 会员咨询诉求信息详细对象
        /// </summary>
        public CrmMemberConsultModel CrmMemberConsultInfo
        {
            set { _crmMemberConsultInfo = value; }
            get { return _crmMemberConsultInfo; }
        }

        /// <summary>
        /// 会员咨询诉求信息列表
        /// </summary>
        public PagedList<CrmMemberConsultModel> CrmMemberConsultList
        {
            set { _crmMemberConsultList = value; }
            get { return _crmMemberConsultList; }
        }

        /// <summary>
        /// 旅行社信息对象
        /// </summary>
        public CrmDistributorsModel CrmDistributorsInfo
        {
            set { _crmDistributorsInfo = value; }
            get { return _crmDistributorsInfo; }
        }

        /// <summary>
        /// 员工对象
        /// </summary>
        public EmployeeModel EmployeeInfo
        {
            set { _employeeInfo = value; }
            get { return _employeeInfo; }
        }

        /// <summary>
        /// 会员积分列表
        /// </summary>
        public List<CrmMemberIntegralModel> CrmMemberIntegralList
        {
            // The setter stores the caller's list reference without copying it, so later changes
            // to that list show through this property.
            set { _CrmMemberIntegralList = value; }
            get { return _CrmMemberIntegralList; }
        }


    }
}
