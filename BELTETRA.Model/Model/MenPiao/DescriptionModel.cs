using System.Collections.Generic;
using BELTETRA.Model.Common;
using BELTETRA.QModel.MenPiao;

namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 门票(产品)基本信息
    /// </summary>
    public class DescriptionModel
    {
        public int ID { get; set; }
        /// <summary>
        /// 票类编号
        /// </summary>
        public string TicketCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 供应商Id
        /// </summary>
        public int? SupplierId { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// 门票类型
        /// </summary>
        public int? TicketType { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string PaymentType { get; set; }
        /// <summary>
        /// 推荐理由
        /// </summary>
        public string Recommend { get; set; }
        /// <summary>
        /// 产品特色
        /// </summary>
        public string Feature { get; set; }
        /// <summary>
        /// 费用包含
        /// </summary>
        public string FeeIncludes { get; set; }
        /// <summary>
        /// 购买须知
        /// </summary>
        public string Annunciate { get; set; }
        /// <summary>
        /// 售后说明
        /// </summary>
        public string Service { get; set; }
        /// <summary>
        /// 预订电话
        /// </summary>
        public string BookingTips { get; set; }
        /// <summary>
        /// 门店标签
        /// </summary>
        public string Tags { get; set; }
        /// <summary>
        /// 状态:1正常,3已申请
        /// </summary>
        public int? Status { get; set; }
        /// <summary>
        /// 起价
        /// </summary>
        public decimal StartPrice { get; set; }
        /// <summary>
        /// 市场价
        /// </summary>
        public decimal MarketPrice { get; set; }
        /// <summary>
        /// 推荐等级
        /// </summary>
        public int? RecommendLvl { get; set; }
        /// <summary>
        /// 是否热销
        /// </summary>
        public int? IsHot { get; set; }
        /// <summary>
        /// 是否上架:1上架
        /// </summary>
        public int? IsLow { get; set; }
        /// <summary>
        /// 0单票,1套餐(组合票)
        /// </summary>
        public int? IsSuit { get; set; }
        /// <summary>
        /// 区域
        /// </summary>
        public string Area { get; set; }
        /// <summary>
        /// 产品描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 需提前预订的天数
        /// </summary>
        public string TiQianDays { get; set; }
        /// <summary>
        /// 返利
        /// </summary>
        public string ReturnReward { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        /// <summary>
        /// 采购数量
        /// </summary>
        public int? Amount { get; set; }
        /// <summary>
        /// 分销价
        /// </summary>
        public decimal? Price2B { get; set; }
        /// <summary>
        /// 当天的价格
        /// </summary>
        public PriceModel price { get; set; }
        /// <summary>
        /// 游玩日的价格与余量
        /// </summary>
        public OnLinePiaoQModel OnLinePiaoQModel { get; set; }
        /// <summary>
        /// 门票图片
        /// </summary>
        public List<PictureModel> PictureModels { get; set; }
    }
}
