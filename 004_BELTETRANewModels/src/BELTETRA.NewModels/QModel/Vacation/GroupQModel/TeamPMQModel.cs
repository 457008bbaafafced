using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;
using BELTETRA.QModel;
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Comm;

namespace BELTETRA.NewModels.QModel.Vacation.GroupQModel
{
    /// <summary>
    /// 团管理查询类
    /// </summary>
    public class TeamPMQModel : BaseQModel
    {
        /// <summary>
        /// 团信息
        /// </summary>
        public TeamGroupModel TeamGroupModel { get; set; }
        /// <summary>
        /// 热卖信息
        /// </summary>
        public HotInformationModel HotInformationModel { get; set; }
        /// <summary>
        /// 热卖信息
        /// </summary>
        public PagedList<HotInformationModel> InfoList { get; set; }
        /// <summary>
        /// 团信息
        /// </summary>
        public PagedList<TeamGroupModel> TeamGroupList { get; set; }
        /// <summary>
        /// 内部留言
        /// </summary>
        public VtInteriorRemarkModel Remark { get; set; }
        /// <summary>
        /// 订单分页
        /// </summary>
        public PagedList<VtOrdersModel> OrderListPage { get; set; }
        /// <summary>
        /// 系统日期
        /// </summary>
        public List<NewDateCollection> DateList { get; set; }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string ProductCode { get; set; }
    }
}
