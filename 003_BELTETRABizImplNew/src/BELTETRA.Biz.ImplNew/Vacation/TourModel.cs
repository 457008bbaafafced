namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 团的状态取值(Team_Group.TramState)
    /// </summary>
    public static class TourModel
    {
        /// <summary>
        /// 团状态
        /// </summary>
        public enum TramState
        {
            /// <summary>
            /// 准备中(未收客)
            /// </summary>
            Prepared = 0,
            /// <summary>
            /// 已成团
            /// </summary>
            TourSucceed = 1
        }
    }

    /// <summary>
    /// 产品的状态取值(Hot_Information.State)
    /// </summary>
    public static class InformationModel
    {
        /// <summary>
        /// 产品审核状态
        /// </summary>
        public enum State
        {
            /// <summary>
            /// 已发布(上线产品取 State == 5)
            /// </summary>
            Promulgated = 5
        }
    }
}
