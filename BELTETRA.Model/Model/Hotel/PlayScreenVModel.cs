/*
 * Carries the fields entered when registering a member: names, contact and login details, source
 * and type codes, notification choices, validity and blacklist flags, and level.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 大客户(会员)登记
    /// </summary>
    public class PlayScreenVModel
    {
        public string CnName { get; set; }
        public string Sex { get; set; }
        public string Tel { get; set; }
        public string LoginMobile { get; set; }
        public string LoginEmail { get; set; }
        public int Source { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// The two notification choices are bool, while IsValid and IsBlack are ints, so these
        /// flags use different representations.
        /// </summary>
        public bool IsReceviedEmail { get; set; }
        public bool IsReceviedMobile { get; set; }
        public string Remark { get; set; }
        public int LoginTimes { get; set; }
        public int IsValid { get; set; }
        public int IsBlack { get; set; }
        public string Password { get; set; }
        public string LoginName { get; set; }
        public int LevelId { get; set; }
    }
}
