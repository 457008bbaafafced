namespace BELTETRA.QModel.MenPiao
{
    /// <summary>
    /// 网站门票查询条件
    /// </summary>
    public class OnLineDescriptionQModel : BaseQModel
    {
        /// <summary>
        /// 上架,默认1
        /// </summary>
        public string IsLow { get; set; }
        public string TicketCode { get; set; }
        /// <summary>
        /// 游玩日期
        /// </summary>
        public string PlayDate { get; set; }
        /// <summary>
        /// 门票Id
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
        public string AreaCode { get; set; }
        /// <summary>
        /// 取前几条
        /// </summary>
        public int Top { get; set; }
    }
}
