/*
 * Adds a name, a Source code that starts at -1, and StartDate and EndDate to BaseQModel's members;
 * the two dates are held as strings, not dates.
 */
namespace BELTETRA.QModel.Member
{
    /// <summary>
    /// 号段生成历史查询条件
    /// </summary>
    public class CardHistoryQmodel : BaseQModel
    {
        public string Name { get; set; }
        /// <summary>
        /// 来源:-1全部
        /// </summary>
        public int Source { get; set; } = -1;
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }
}
