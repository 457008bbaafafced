/*
 * Holds two room type strings, ERoomType and RoomType1, and nothing else.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 房型
    /// </summary>
    public class RoomTypeModel
    {
        public string ERoomType { get; set; }
        public string RoomType1 { get; set; }
    }
}
