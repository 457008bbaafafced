namespace BELTETRA.Model
{
    /// <summary>
    /// 产品状态(Hot_Information.State)
    /// </summary>
    public enum ProductState
    {
        /// <summary>
        /// 新录入(新增、复制的产品)
        /// </summary>
        Release = 1,

        /// <summary>
        /// 已上线
        /// </summary>
        PublishOver = 5
    }

    /// <summary>
    /// 产品大类(Hot_Information.Type)
    /// </summary>
    public enum ProductType
    {
        /// <summary>
        /// 线路(有佣金的产品)
        /// </summary>
        Trip = 2,

        /// <summary>
        /// 邮轮(有佣金的产品)
        /// </summary>
        Cruise = 3,

        /// <summary>
        /// 机票
        /// </summary>
        Jipiao = 4
    }
}
