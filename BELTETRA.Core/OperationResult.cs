namespace BELTETRA.Core
{
    /// <summary>
    /// 全局统一的操作返回码
    /// </summary>
    public enum OperationResult
    {
        /// <summary>
        /// 新增成功
        /// </summary>
        Insert = 1,
        /// <summary>
        /// 修改成功
        /// </summary>
        Update = 2,
        /// <summary>
        /// 状态修改成功
        /// </summary>
        State = 3,
        /// <summary>
        /// 要修改的数据不存在
        /// </summary>
        Update_NotExist = -2,
        /// <summary>
        /// 要修改状态的数据不存在
        /// </summary>
        State_NotExist = -3
    }
}
