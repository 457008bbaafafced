using System;

namespace BELTETRA.Model.Member
{
    /// <summary>
    /// 常旅客
    /// </summary>
    public class PassengerModel
    {
        public int Id { get; set; }
        public string AccountId { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public DateTime? Birthday { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }
    }
}
