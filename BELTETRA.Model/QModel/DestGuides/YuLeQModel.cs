namespace BELTETRA.QModel.DestGuides
{
    /// <summary>
    /// 娱乐查询条件
    /// </summary>
    public class YuLeQModel : BaseQModel
    {
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string YuLeName { get; set; }
        /// <summary>
        /// 联系电话(前缀)
        /// </summary>
        public string YuLeTel { get; set; }
        /// <summary>
        /// 是否有效
        /// </summary>
        public string IsValid { get; set; }
    }
}
