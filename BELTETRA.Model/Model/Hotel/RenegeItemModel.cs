/*
 * Holds one penalty term for a room: choice text, mode and type codes, and a withheld amount with
 * its unit; every field except the id is nullable or a string.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 违约条款
    /// </summary>
    public class RenegeItemModel
    {
        public string Choice { get; set; }
        public int? OperateMode { get; set; }
        public int? PayCode { get; set; }
        public int RenegeItemId { get; set; }
        public int? RenegeType { get; set; }
        public int? RoomId { get; set; }
        public string RoomName { get; set; }
        public decimal? WithHoldAmount { get; set; }
        public int? WithHoldUnit { get; set; }
    }
}
