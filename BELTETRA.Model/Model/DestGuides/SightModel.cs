using System;
using System.Collections.Generic;
using BELTETRA.Model.Common;

namespace BELTETRA.Model.DestGuides
{
    /// <summary>
    /// 景点
    /// </summary>
    public class SightModel
    {
        /// <summary>
        /// 内码
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 景点编号
        /// </summary>
        public string SightId { get; set; }
        /// <summary>
        /// 景点名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 看点
        /// </summary>
        public string KanDian { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 营业时间
        /// </summary>
        public string BusinessDate { get; set; }
        /// <summary>
        /// 荣誉
        /// </summary>
        public string Honor { get; set; }
        /// <summary>
        /// 适宜季节
        /// </summary>
        public int Season { get; set; }
        /// <summary>
        /// 星级
        /// </summary>
        public int Star { get; set; }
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
        /// 门票编码
        /// </summary>
        public string ticketCode { get; set; }
        /// <summary>
        /// 点击次数
        /// </summary>
        public int ClickNumber { get; set; }
        /// <summary>
        /// 所在城市编码
        /// </summary>
        public string CityCode { get; set; }
        /// <summary>
        /// 所在城市名称
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 所在省份编码
        /// </summary>
        public string ProvinceCode { get; set; }
        /// <summary>
        /// 所在省份名称
        /// </summary>
        public string ProvinceName { get; set; }
        /// <summary>
        /// 国家编码
        /// </summary>
        public string StateCode { get; set; }
        /// <summary>
        /// 国家名称
        /// </summary>
        public string StateName { get; set; }
        /// <summary>
        /// 主题玩法
        /// </summary>
        public IList<ThemeModel> ThemeModels { get; set; }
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
