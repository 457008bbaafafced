namespace BELTETRA.Core
{
    /// <summary>
    /// 记录状态
    /// </summary>
    public static class ModelStateEnum
    {
        /// <summary>
        /// 是否停用(0 否:有效,1 是:停用)
        /// </summary>
        public enum HasSupp
        {
            No = 0,
            Yes = 1
        }
    }
}
