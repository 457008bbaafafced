using System;
using System.Collections.Generic;
using BELTETRA.Model.Common;

namespace BELTETRA.Model.DestGuides
{
    /// <summary>
    /// 目的地概述
    /// </summary>
    public class DescriptionModel
    {
        /// <summary>
        /// 内码
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 概述编号
        /// </summary>
        public string DescId { get; set; }
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 省份名称
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 点击次数
        /// </summary>
        public int ClickNumber { get; set; }
        /// <summary>
        /// 下级(同级)城市
        /// </summary>
        public IList<AreaModel> AreaModels { get; set; }
        /// <summary>
        /// 推荐景点
        /// </summary>
        public IList<SightModel> SightModels { get; set; }
        /// <summary>
        /// 图片列表
        /// </summary>
        public IList<PictureModel> PictureModels { get; set; }
        /// <summary>
        /// 封面图目录
        /// </summary>
        public string PictureFile { get; set; }
        /// <summary>
        /// 封面图文件名
        /// </summary>
        public string PictureFileName { get; set; }
    }
}
