namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店添加(审核)状态值
    /// </summary>
    public class HotelAddStateInfo
    {
        /// <summary>
        /// 未添加
        /// </summary>
        public int NoAdded { get { return 0; } }
        /// <summary>
        /// 未审核(提交待审核)
        /// </summary>
        public int NoAudit { get { return 1; } }
        /// <summary>
        /// 审核通过
        /// </summary>
        public int AuditTrue { get { return 2; } }
        /// <summary>
        /// 审核不通过
        /// </summary>
        public int AuditFalse { get { return 3; } }
    }
}
