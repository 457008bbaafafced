namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 申请单的付款状态
    /// </summary>
    public enum ApplyPayStatusEnum
    {
        /// <summary>
        /// 未付款
        /// </summary>
        NotPay = 0,
        /// <summary>
        /// 已付款
        /// </summary>
        Pay = 1,
    }
}
