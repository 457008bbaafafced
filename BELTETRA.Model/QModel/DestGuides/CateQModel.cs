namespace BELTETRA.QModel.DestGuides
{
    /// <summary>
    /// 美食查询条件
    /// </summary>
    public class CateQModel : BaseQModel
    {
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string CateName { get; set; }
        /// <summary>
        /// 是否有效
        /// </summary>
        public string IsValid { get; set; }
    }
}
