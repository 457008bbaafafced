using BELTETRA.NewModels.Model.Vacation;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// Every destination list is null until assigned, so callers must check before enumerating.
    /// ProductAbroad1 and ProductAbroad2 share a summary but are separate lists filled
    /// independently.
    /// </summary>
    public class ProductAreaDataQModel
    {
        /// <summary>
        /// 出发城市
        /// </summary>
        public string DepartCity { get; set; }

        /// <summary>
        /// 出发城市名称
        /// </summary>
        public string DepartCityName { get; set; }

        /// <summary>
        /// 目的城市(周边)
        /// </summary>
        public IList<CommAreaModel> ProductAround { get; set; }

        /// <summary>
        /// 目的城市(国内)
        /// </summary>
        public IList<CommAreaModel> ProductDomestic { get; set; }

        /// <summary>
        /// 目的城市(出境)
        /// </summary>
        public IList<CommAreaModel> ProductAbroad1 { get; set; }

        /// <summary>
        /// 目的城市(出境)
        /// </summary>
        public IList<CommAreaModel> ProductAbroad2 { get; set; }

        /// <summary>
        /// 目的城市(按天)
        /// </summary>
        public IList<CommAreaModel> ProductsByDay { get; set; }

        /// <summary>
        /// 目的城市(按主题)
        /// </summary>
        public IList<CommAreaModel> ProductsByTag { get; set; }

        /// <summary>
        /// 模拟数据
        /// </summary>
        public List<HotInformationMotifModel> TopicsModels { get; set; }
    }
}
