namespace BELTETRA.QModel.DestGuides
{
    /// <summary>
    /// 主题玩法查询条件
    /// </summary>
    public class ThemeQModel : BaseQModel
    {
        /// <summary>
        /// 主题名称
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
        /// 景点编号
        /// </summary>
        public string SightId { get; set; }
    }
}
