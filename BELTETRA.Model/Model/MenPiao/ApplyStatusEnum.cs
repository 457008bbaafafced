namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 申请单的审核状态
    /// </summary>
    public enum ApplyStatusEnum
    {
        /// <summary>
        /// 审核通过
        /// </summary>
        AuditPass = 1,
        /// <summary>
        /// 审核未通过
        /// </summary>
        AuditNoPass = 2,
        /// <summary>
        /// 部分通过(缺货)
        /// </summary>
        BackOrder = 3,
    }
}
