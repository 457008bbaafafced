/*
 * Adds one integer Id to BaseQModel's members; it stays 0 unless set.
 */
namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店签证查询条件
    /// </summary>
    public class HotelVisaQModel : BaseQModel
    {
        public int Id { get; set; }
    }
}
