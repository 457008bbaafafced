using System.Collections.Generic;
using BELTETRA.Model.Common;

namespace BELTETRA.Model.DestGuides
{
    /// <summary>
    /// 目的地娱乐
    /// </summary>
    public class YuLeModel
    {
        /// <summary>
        /// 内码
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 娱乐编号
        /// </summary>
        public string YuLeId { get; set; }
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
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
        public string CreatedDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifiedDate { get; set; }
        /// <summary>
        /// 图片列表
        /// </summary>
        public IList<PictureModel> PictureModels { get; set; }
    }
}
