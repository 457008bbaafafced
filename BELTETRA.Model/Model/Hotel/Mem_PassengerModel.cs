/*
 * Stores a frequent traveller saved under a member account: string AccountId, name, mobile number
 * and email.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 会员常用旅客
    /// </summary>
    public class Mem_PassengerModel
    {
        public int Id { get; set; }
        public string AccountId { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
    }
}
