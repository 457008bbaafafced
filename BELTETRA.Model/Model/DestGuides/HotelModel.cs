using System;

namespace BELTETRA.Model.DestGuides
{
    /// <summary>
    /// 目的地住宿
    /// </summary>
    public class HotelModel
    {
        /// <summary>
        /// 内码
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 住宿编号
        /// </summary>
        public string HotelId { get; set; }
        /// <summary>
        /// 地区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 推荐描述
        /// </summary>
        public string TuijianDesc { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
    }
}
