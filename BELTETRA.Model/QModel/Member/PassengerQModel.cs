using System;

namespace BELTETRA.QModel.Member
{
    /// <summary>
    /// 常旅客查询
    /// </summary>
    public class PassengerQModel : BaseQModel
    {
        public string AccountId { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string NameMobile { get; set; }
    }
}
