namespace BELTETRA.QModel.DestGuides
{
    /// <summary>
    /// 景点查询条件
    /// </summary>
    public class SightQModel : BaseQModel
    {
        /// <summary>
        /// 景点名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 是否有效("0"/"1")
        /// </summary>
        public string Isvalid { get; set; }
        /// <summary>
        /// 类型("0"为全部)
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 城市编码
        /// </summary>
        public string CityCode { get; set; }
        /// <summary>
        /// 省份编码
        /// </summary>
        public string ProvinceCode { get; set; }
        /// <summary>
        /// 主题编号
        /// </summary>
        public string ThemeId { get; set; }
        /// <summary>
        /// 门票编码
        /// </summary>
        public string ticketCode { get; set; }
    }
}
