using BELTETRA.QModel;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;
namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 资讯专题查询
    /// </summary>
    public class HotInformationTopicsQModel:BaseQModel
    {
        /// <summary>
        /// 资讯专题关系
        /// </summary>
        public HotInformationTopicsModel PtModel { get; set; }
        /// <summary>
        /// 资讯数据
        /// </summary>
        public HotInformationModel ProductModel { get; set; }
        /// <summary>
        /// 专题Model
        /// </summary>
        public HotTopicsModel Topic { get; set; }
        /// <summary>
        /// 专题绑定关联的专辑
        /// </summary>
        public PagedList<HotInformationModel> RelatedList { get; set; }

        /// <summary>
        /// 资讯列表
        /// </summary>
        public PagedList<HotInformationModel> InformationList { get; set; }
    }
}
