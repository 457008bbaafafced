namespace BELTETRA.Core
{
    /// <summary>
    /// 业务方法的返回码
    /// </summary>
    public enum ResultCode
    {
        /// <summary>
        /// 成功
        /// </summary>
        Succeece = 1,
    }
}
