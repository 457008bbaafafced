/*
 * Holds one hotel review as a plain property bag: review text and impression, the reviewer, the
 * review and reply times, a nullable status, and the owning hotel through HotelId.
 */
using System;

namespace BELTETRA.Model.Hotel
{
    /// <summary>
    /// 酒店点评
    /// </summary>
    public class HotelCommentModel
    {
        public string Assessment { get; set; }
        public string CommentContent { get; set; }
        public int CommentId { get; set; }
        public string CommentName { get; set; }
        /// <summary>
        /// CommentTime and ReplyTime are nullable, so either can be absent, while the int ids here
        /// read 0 when never set.
        /// </summary>
        public DateTime? CommentTime { get; set; }
        public string Commenter { get; set; }
        public int HotelId { get; set; }
        public string Impression { get; set; }
        public string Rcontent { get; set; }
        public DateTime? ReplyTime { get; set; }
        public int? Statue { get; set; }
    }
}
