namespace BELTETRA.NewModels.Model.ProductBaseInfo
{
    /// <summary>
    /// 产品状态(Hot_Information.State)
    /// </summary>
    public enum StateEum
    {
        /// <summary>
        /// 审核通过,已上线
        /// </summary>
        Auditpass = 5
    }
}
