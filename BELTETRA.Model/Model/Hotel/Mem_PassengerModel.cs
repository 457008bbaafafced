namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 会员常用旅客
    /// </summary>
    public class Mem_PassengerModel
    {
        public int Id { get; set; }
    }
}
