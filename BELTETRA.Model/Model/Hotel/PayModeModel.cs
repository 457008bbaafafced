/*
 * Pairs a payment mode id with its display name string.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 付款方式
    /// </summary>
    public class PayModeModel
    {
        public int PayModeId { get; set; }
        public string PayType { get; set; }
    }
}
