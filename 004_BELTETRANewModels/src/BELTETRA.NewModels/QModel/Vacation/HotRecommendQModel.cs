using System.Collections.Generic;
using BELTETRA.QModel;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 会话推荐关系查询
    /// </summary>
    public class HotRecommendQModel : BaseQModel
    { 
       /// <summary>
       /// 会话推荐关系
       /// </summary>
        public IList<HotRecommendModuleModel> HotRecommendList { get; set; }
       /// <summary>
       /// 会话推荐产品关系
       /// </summary>
        public IList<HotProductRecommendModuleModel> HotProductRecommendList { get; set; }
       /// <summary>
       /// 推荐会话的数据
       /// </summary>
        public HotInformationModel Info { get; set; }
       /// <summary>
       /// 资讯当前会话外的最新资讯信息
       /// </summary>
        public PagedList<HotInformationModel> InfoList { get; set; }
       /// <summary>
       /// 编辑
       /// </summary>
        public HotRecommendModuleModel HotRecommendModuleModel { get; set; }
       /// <summary>
       /// 编辑
       /// </summary>
        public HotProductRecommendModuleModel HotProductRecommendModuleModel { get; set; }
       /// <summary>
       /// 推荐模块下标查询属性
       /// </summary>
        public int LocationIndexTotal { get; set; }
    }
}
