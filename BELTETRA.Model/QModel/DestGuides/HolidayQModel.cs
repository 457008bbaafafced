namespace BELTETRA.QModel.DestGuides
{
    /// <summary>
    /// 节日查询条件
    /// </summary>
    public class HolidayQModel : BaseQModel
    {
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 节日名称
        /// </summary>
        public string HolidayName { get; set; }
    }
}
