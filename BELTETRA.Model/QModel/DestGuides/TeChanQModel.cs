namespace BELTETRA.QModel.DestGuides
{
    /// <summary>
    /// 特产查询条件
    /// </summary>
    public class TeChanQModel : BaseQModel
    {
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string TeChanName { get; set; }
        /// <summary>
        /// 是否有效
        /// </summary>
        public string IsValid { get; set; }
    }
}
