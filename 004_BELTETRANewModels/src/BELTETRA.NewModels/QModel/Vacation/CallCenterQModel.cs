using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Model.System;
using BELTETRA.NewModels.Model.Member;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.NewModels.Model.MemTravelCard;
using MemAccountModel = BELTETRA.NewModels.Model.MemTravelCard.MemAccountModel;
using BELTETRA.QModel;
using BELTETRA.Model.Member;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// Aggregates many unrelated models for call-centre pages. Every property starts null and
    /// nothing here assigns one, so each consumer must null-check. The MemAccountModel alias pins
    /// that name to the MemTravelCard type, because more than one imported namespace is in play.
    /// </summary>
    public class CallCenterQModel : BaseQModel
    {
        /// <summary>
        /// 座席
        /// </summary>
        public CallCenterModel CallCenterModel { get; set; } 

        /// <summary>
        /// 座席列表
        /// </summary>
        public List<CallCenterModel> AgentLsit { get; set; }

        /// <summary>
        /// 会员
        /// </summary>
        public BELTETRA.Model.Member.MemberModel MemberModel { get; set; }

        /// <summary>
        /// 通话汇总
        /// </summary>
        public CrmPhoneSummanyModel CrmPhoneSummany { get; set; }


        /// <summary>
        /// 通话汇总列表
        /// </summary>
        public BELTETRA.Core.PagedList<CrmPhoneSummanyModel> CrmPhoneSummanyList { get; set; }

        /// <summary>
        /// 成员列表
        /// </summary>
        public PagedList<Mem_PassengerModel> MemPassengerList { get; set; }

        /// <summary>
        /// 通用查询model
        /// </summary>
        public CallCenterHelpQModel Query { get; set; }

        /// <summary>
        /// 字<->值
        /// </summary>
        public LabelValueBean HelperModel { get; set; }

        /// <summary>
        /// 座席离开记录
        /// </summary>
        public CcLeavingReportModel LeavingReportModel { get; set; }

        /// <summary>
        /// 座席离开列表
        /// </summary>
        public PagedList<CcLeavingReportModel> LeavingReportList { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public CrmDistributorsModel DistributorsModel { get; set; }

        /// <summary>
        /// 供应商查询
        /// </summary>
        public PagedList<CrmDistributorsModel> DistributorList { get; set; }

        /// <summary>
        /// 区域
        /// </summary>
        public CommAreaModel Area { get; set; }

        /// <summary>
        /// Fully qualified because BELTETRA.NewModels.Model.Vacation is also imported and has its
        /// own EmployeeModel, so the bare name would be ambiguous. EmployeeModelList uses the same
        /// System type, while MemberModel is qualified for the same reason.
        /// </summary>
        public BELTETRA.Model.System.EmployeeModel Employee { get; set; }

        /// <summary>
        /// 费用中心
        /// </summary>
        public CostCenterModel CostModel { get; set; }

        /// <summary>
        /// 坐席
        /// </summary>
        public CCAgentModel CcAgentModel { get; set; }

        /// <summary>
        /// 员工分配列表
        /// </summary>
        public PagedList<BELTETRA.Model.System.EmployeeModel> EmployeeModelList { get; set; }

        /// <summary>
        /// 坐席列表
        /// </summary>
        public PagedList<CCAgentHelpModel> CcAgentModelList { get; set; }

        /// <summary>
        /// 小休记录表
        /// </summary>
        public CtiTagentModel CtiTagentModel { get; set; }

        /// <summary>
        /// 订单查询列表
        /// </summary>
        public PagedList<VtOrdersModel> VtOrdersList { get; set; }

        /// <summary>
        /// 订单
        /// </summary>
        public VtOrdersModel VtOrdersModel { get; set; }

        /// <summary>
        /// 座席离开列表
        /// </summary>
        public IList<CcLeavingReportModel> LeaveingReportIlist { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public Mem_PassengerModel MemPassengerModel { get; set; }

        /// <summary>
        /// 会员积分
        /// </summary>
        public PagedList<HisMemberPointsEventModel> MemPointEventList { get; set; }

        /// <summary>
        /// 会员积分
        /// </summary>
        public HisMemberPointsEventModel HisMemberPointsEventModel { get; set; }

        /// <summary>
        /// 会员旅游卡消费历史
        /// </summary>
        public MemTravelCardExpendHistoryModel MemTravelCardExpendHistoryModel { get; set; }

        /// <summary>
        /// 会员旅游卡消费历史列表
        /// </summary>
        public PagedList<MemTravelCardExpendHistoryModel> MemTravelCardExpendHistoryList { get; set; }

        /// <summary>
        /// 加载页面地址
        /// </summary>
        public string PageId { get; set; }

        /// <summary>
        /// 会员账户模型
        /// </summary>
        public MemAccountModel MemAccountModel { get; set; }

        /// <summary>
        /// 加载页面地址
        /// </summary>
        public string PointPageId { get; set; }

        /// <summary>
        /// 座席加载页面地址
        /// </summary>
        public string PhoneSummanyPageid { get; set; }
    }
}
