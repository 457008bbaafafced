/*
 * Describes one picture or video file attached to a record; only type code 1 is documented.
 */
namespace BELTETRA.Model.Common
{
    /// <summary>
    /// 图片(视频)
    /// </summary>
    public class PictureModel
    {
        public int Id { get; set; }
        public long Picture_VideoId { get; set; }
        public string PictureCode { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string PictureVideoFileName { get; set; }
        /// <summary>
        /// 文件所在目录(http地址)
        /// </summary>
        public string PictureVideoFile { get; set; }
        /// <summary>
        /// 1图片
        /// </summary>
        public int? PictureVideoType { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Hotel_pictureId is a long, while HotelId is a nullable int that may be left unset.
        /// </summary>
        public long Hotel_pictureId { get; set; }
        public int? HotelId { get; set; }
    }
}
