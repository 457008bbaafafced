/*
 * Adds a non-nullable RenegeItemId and a nullable RoomId to BaseQModel's members.
 */
namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 违约条款查询条件
    /// </summary>
    public class RenegeItemQModel : BaseQModel
    {
        public int RenegeItemId { get; set; }
        public int? RoomId { get; set; }
    }
}
