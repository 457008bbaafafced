using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Model.Member;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// Holds one booking request. Nothing here validates input or derives one value from another.
    /// userNum and childrenNum are strings that callers must parse. TotalNum is stored separately,
    /// so for 2 adults and 1 child nothing here sets it to 3. TotalPrice, AllTotalPrice and
    /// despoitPrice are independent, and changing one does not update another. Model and list
    /// properties start null. TravelCardBalance is nullable, so null means no card amount, which is
    /// distinct from 0.
    /// </summary>
    public class OnLineBookingQModel
    {
        /// <summary>
        /// 线路编号
        /// </summary>
        public string routeNo { get; set; }

        /// <summary>
        /// 成人数量
        /// </summary>
        public string userNum { get; set; }

        /// <summary>
        /// 儿童数量
        /// </summary>
        public string childrenNum { get; set; }

        /// <summary>
        /// 总人数
        /// </summary>
        public int TotalNum { get; set; }
        /// <summary>
        /// 出发日期
        /// </summary>
        public string planDate { get; set; }

        /// <summary>
        /// 是否有特殊要求
        /// </summary>
        public string IsSpecials { get; set; }

        /// <summary>
        /// 旅客信息
        /// </summary>
        public string tourist_info { get; set; }

        /// <summary>
        /// 游客信息
        /// </summary>
        public string visitor_info { get; set; }

        /// <summary>
        /// 特殊要求
        /// </summary>
        public string otherNeed { get; set; }

        /// <summary>
        /// 成人 儿童 总价
        /// </summary>
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// 应付总额
        /// </summary>
        public decimal AllTotalPrice { get; set; }

        /// <summary>
        /// 已付(定金)
        /// </summary>
        public decimal despoitPrice { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public int PayType { get; set; }
        public string VType { get; set; }
        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 are not rejected here.
        /// </summary>
        public int IsSum { get; set; }

        /// <summary>
        /// 发票信息
        /// </summary>
        public string InvoiceInfo { get; set; }

        /// <summary>
        /// 配送信息
        /// </summary>
        public string DistributionInfo { get; set; }

        /// <summary>
        /// 附加信息
        /// </summary>
        public string RemarkInfo { get; set; }

        /// <summary>
        /// 订单线路产品Model
        /// </summary>
        public HotInformationModel BookingProductModel { get; set; }

        /// <summary>
        /// 订单配额Model
        /// </summary>
        public HotQuotaModel QuotaModel { get; set; }

        /// <summary>
        /// 线路产品
        /// </summary>
        public List<HotSubjoinProductModel> HotSubjoinProductModels { get; set; }

        /// <summary>
        /// 投保信息
        /// </summary>
        public string InsuranceInfo { get; set; }

        /// <summary>
        /// 是否投保
        /// </summary>
        public int Isinsurance { get; set; }

        /// <summary>
        /// 渠道
        /// </summary>
        public int ChannelsType { get; set; }

        /// <summary>
        /// 会员
        /// </summary>
        public MemberModel MemberModel { get; set; }

        /// <summary>
        /// 积分抵用数值
        /// </summary>
        public int FromIntegral { get; set; }

        /// <summary>
        /// 旅游卡数额
        /// </summary>
        public decimal? TravelCardBalance { get; set; }

        /// <summary>
        /// 积分抵用内容
        /// </summary>
        public string IntegralInfo { get; set; }

        /// <summary>
        /// 旅游卡内容
        /// </summary>
        public string TravelCardInfo { get; set; }

        /// <summary>
        /// 订单拼房团人员信息主文档
        /// </summary>
        public TeamGroupModel Tram { get; set; }

        /// <summary>
        /// 营销类型
        /// </summary>
        public int? MarketType { get; set; }

        /// <summary>
        /// 营销文档ID
        /// </summary>
        public int MId { get; set; }

        /// <summary>
        /// 营销模型
        /// </summary>
        public List<MarketPlate> MarketPlateModels { get; set; }

        /// <summary>
        /// 营销信息
        /// </summary>
        public string MarketInfo { get; set; }

    }
}
