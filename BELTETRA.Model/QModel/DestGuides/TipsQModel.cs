namespace BELTETRA.QModel.DestGuides
{
    /// <summary>
    /// 贴士查询条件
    /// </summary>
    public class TipsQModel : BaseQModel
    {
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 是否有效
        /// </summary>
        public string IsValid { get; set; }
    }
}
