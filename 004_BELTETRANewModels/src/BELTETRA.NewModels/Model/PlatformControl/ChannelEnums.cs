namespace BELTETRA.NewModels.Model.PlatformControl
{
    /// <summary>
    /// 销售渠道(Hot_Channels.ChannelsType)
    /// </summary>
    public enum ChannelmenuEum
    {
        /// <summary>
        /// 网站渠道
        /// </summary>
        CCTourmyvaco = 1
    }

    /// <summary>
    /// 是否特价(Hot_Quota.IsSpecials)
    /// </summary>
    public enum SpecialsEnum
    {
        /// <summary>
        /// 特价
        /// </summary>
        Yes = 1
    }
}
