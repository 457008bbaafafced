namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 合同的售卖方式
    /// </summary>
    public enum SellTypeEnum
    {
        /// <summary>
        /// 预付(先付款)
        /// </summary>
        Advence = 1,
    }
}
