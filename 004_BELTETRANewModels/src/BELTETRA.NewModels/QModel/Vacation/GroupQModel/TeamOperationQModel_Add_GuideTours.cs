using BELTETRA.QModel;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using System;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation.GroupQModel
{
    /// <summary>
    /// <para>Description:团队操作查询</para>
    /// <para>Module:【V9旅游020-产品系统】</para>
    /// <para>Version: 1.0 </para>
    /// <para>Create Date: 2015/12/23 20:13:38</para>	
    /// </summary>
    public class TeamOperationQModel : BaseQModel
    {
        /// <summary>
        /// 签证对象
        /// </summary>
        public VtTravellerPassportModel TravellerPassport { get; set; }
        /// <summary>
        /// Nothing is initialised. Every model, list and paged list here is null until a caller
        /// assigns it.
        /// </summary>
        public TeamGroupModel TeamGroupModel { get; set; } 
        public HotInformationModel HotInformationModel { get; set; }
        public PagedList<TeamGroupModel> TeamGroupList { get; set; }

        /// <summary>
        /// LeaveDate, MakeDate, Debt and TotalAccounts are strings, so callers must format and
        /// parse them. PayTimeDays and AdvanceDays default to 0.
        /// </summary>
        public PagedList<VtOrdersModel> OrderListPage { get; set; }




        /// <summary>
        /// Independent of GuideToursModel.ProductCode; nothing keeps the two in step.
        /// </summary>
        public string ProductCode { get; set; }
        public TeamLeaderModel TeamLeaderModel { get; set; }
        public PagedList<HotLeaderModel> HotLeaderList { get; set; }

        /// <summary>
        /// 领队
        /// </summary>
        public HotLeaderModel HotLeaderModel { get; set; }

        /// <summary>
        /// 团组领队
        /// </summary>
        public IList<TeamLeaderModel> TeamLeaderList { get; set; }

        /// <summary>
        /// 团组客人
        /// </summary>
        public List<VtTravellerModel> TravellerList { get; set; }
        /// <summary>
        /// 签证资料
        /// </summary>
        public List<VtResourceCheckModel> VtResourceCheckVisaList { get; set; }

        /// <summary>
        /// 导游安排
        /// </summary>
        public GuideToursModel GuideToursModel { get; set; }
        /// <summary>
        /// 资源检查单
        /// </summary>
        public VtResourceCheckModel VtResourceCheck { get; set; }



        /// <summary>
        /// 订单
        /// </summary>
        public VtOrdersModel OrdersModel { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 出团时间
        /// </summary>
        public string LeaveDate { get; set; }

        /// <summary>
        /// 团建日期
        /// </summary>
        public string MakeDate { get; set; }

        /// <summary>
        /// 剩余款项
        /// </summary>
        public string Debt { get; set; }

        /// <summary>
        /// 业务收入
        /// </summary>
        public string TotalAccounts { get; set; }

        /// <summary>
        /// 客人指定付款时间
        /// </summary>
        public DateTime? PayTime { get; set; }

        /// <summary>
        /// 客人指定付款时间
        /// </summary>
        public int PayTimeDays { get; set; }

        /// <summary>
        /// 提前预报团队时间
        /// </summary>
        public int AdvanceDays { get; set; }
    }
}
