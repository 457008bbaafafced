namespace BELTETRA.QModel.DestGuides
{
    /// <summary>
    /// 住宿查询条件
    /// </summary>
    public class HotelQModel : BaseQModel
    {
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
    }
}
