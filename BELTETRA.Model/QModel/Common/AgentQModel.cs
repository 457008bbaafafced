/*
 * Agent search filters added to the paging settings. All of them, dates and flags included, are
 * kept as strings.
 */
namespace BELTETRA.QModel.Common
{
    /// <summary>
    /// 代理商查询条件
    /// </summary>
    public class AgentQModel : BaseQModel
    {
        public string AgentId { get; set; }
        public string AgentName { get; set; }
        public string Type { get; set; }
        public string IsValid { get; set; }
        public string IsPresell { get; set; }
        public string AreaCode { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }
}
