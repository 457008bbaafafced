namespace BELTETRA.Core
{
    /// <summary>
    /// 业务操作返回的状态码
    /// </summary>
    public enum ResultCode
    {
        /// <summary>
        /// 成功
        /// </summary>
        Succeece = 1
    }
}
