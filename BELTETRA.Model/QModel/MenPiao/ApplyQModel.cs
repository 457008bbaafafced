/*
 * Adds application filters to BaseQModel's members. Every field, including Id and both dates, is a
 * string except SupplierId, which is a non-nullable int that stays 0 unless set.
 */
namespace BELTETRA.QModel.MenPiao
{
    /// <summary>
    /// 申请单查询条件
    /// </summary>
    public class ApplyQModel : BaseQModel
    {
        public string Id { get; set; }
        public string ApplyCode { get; set; }
        public string ApplyName { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string AgentName { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public int SupplierId { get; set; }
    }
}
