/*
 * Holds one ticket's name, code, area and figures for a single PlayDate; unlike the query classes,
 * it does not derive from BaseQModel.
 */
using System;

namespace BELTETRA.QModel.MenPiao
{
    /// <summary>
    /// 网站门票某天的价格
    /// </summary>
    public class OnLinePiaoQModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string TicketCode { get; set; }
        /// <summary>
        /// 余量
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// Cost, Amount and every price field are strings, so any arithmetic on them first needs
        /// parsing.
        /// </summary>
        public string Cost { get; set; }
        public DateTime PlayDate { get; set; }
        public string AreaCode { get; set; }
        public string AuditPrice { get; set; }
        public string ChildPrice { get; set; }
        public string OtherPrice { get; set; }
        public string OtherName { get; set; }
        public string MktPrice { get; set; }
        public string MktChildPrice { get; set; }
        public string MktOtherPrice { get; set; }
        public string ReturnReward { get; set; }
    }
}
