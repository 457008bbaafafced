/*
 * Hotel comment query with paging that carries a full comment's fields, including the related
 * HotelModel, as possible filters.
 */
using System;
using BELTETRA.Model.Hotel;

namespace BELTETRA.QModel.Hotel
{
    /// <summary>
    /// 酒店点评查询条件
    /// </summary>
    public class HotelCommentQModel : BaseQModel
    {
        public string Assessment { get; set; }
        public string CommentContent { get; set; }
        public int CommentId { get; set; }
        /// <summary>
        /// CommentTime and Statue are nullable, while the int ids and LoginId fall back to 0 and
        /// Guid.Empty when not set.
        /// </summary>
        public DateTime? CommentTime { get; set; }
        public string Commenter { get; set; }
        public string CommenterName { get; set; }
        public HotelModel Hotel { get; set; }
        public int HotelId { get; set; }
        public string Impression { get; set; }
        public Guid LoginId { get; set; }
        public string OrderNo { get; set; }
        public int RoomID { get; set; }
        public int? Statue { get; set; }
        public int SupplierId { get; set; }
    }
}
