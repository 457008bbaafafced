namespace BELTETRA.Model.Common
{
    /// <summary>
    /// 地区
    /// </summary>
    public class AreaModel
    {
        /// <summary>
        /// 地区编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 上级地区编码
        /// </summary>
        public string ParentCode { get; set; }
        /// <summary>
        /// 地区名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 类型(3:城市)
        /// </summary>
        public int Type { get; set; }
    }
}
