using System;
using System.Collections.Generic;
using BELTETRA.Model.Common;

namespace BELTETRA.Model.DestGuides
{
    /// <summary>
    /// 主题玩法
    /// </summary>
    public class ThemeModel
    {
        /// <summary>
        /// 内码
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 主题编号
        /// </summary>
        public string ThemeId { get; set; }
        /// <summary>
        /// 主题名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 是否有效(1有效,0无效)
        /// </summary>
        public int IsValid { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// 图片列表
        /// </summary>
        public IList<PictureModel> PictureModels { get; set; }
    }
}
