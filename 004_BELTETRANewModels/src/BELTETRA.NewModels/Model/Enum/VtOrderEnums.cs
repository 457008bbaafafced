namespace BELTETRA.NewModels.Model.Enum
{
    /// <summary>
    /// 订单的枚举
    /// </summary>
    public static class VtOrderEnums
    {
        /// <summary>
        /// 结算单的资源类型(VT_ResourceCheck.ResourcesType)
        /// </summary>
        public enum ResourcesType
        {
            /// <summary>
            /// 外采资源
            /// </summary>
            外采资源 = 1
        }
    }
}
