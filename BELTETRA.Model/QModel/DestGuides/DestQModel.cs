namespace BELTETRA.QModel.DestGuides
{
    /// <summary>
    /// 目的地查询条件
    /// </summary>
    public class DestQModel : BaseQModel
    {
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 地区名称
        /// </summary>
        public string AreaName { get; set; }
    }
}
