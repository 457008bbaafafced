/*
 * Adds one integer Id to BaseQModel's members; it stays 0 unless set.
 */
namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店服务项目查询条件
    /// </summary>
    public class HotelServiceItemQModel : BaseQModel
    {
        public int Id { get; set; }
    }
}
