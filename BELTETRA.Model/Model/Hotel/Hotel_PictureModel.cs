/*
 * Joins a hotel to a picture through a long picture id, with an int Type and a remark.
 */
namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店图片
    /// </summary>
    public class Hotel_PictureModel
    {
        public long Hotel_pictureId { get; set; }
        public int HotelId { get; set; }
        public long pictureVidueId { get; set; }
        public int Type { get; set; }
        public string Remark { get; set; }
    }
}
