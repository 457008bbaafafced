using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 会员中心订单搜索查询，
    /// 或者特殊订单查询    
    /// </summary>
    public class MemberOrderQModel: BaseQModel
    {
        /// <summary>
        /// 订单列表
        /// </summary>
        public PagedList<VtOrdersModel> QueryList { get; set; }

        /// <summary>
        /// 订单信息
        /// </summary>
        public VtOrdersModel OrdersModel { get; set; }

        /// <summary>
        /// 订单详细信息(子订单)
        /// </summary>
        public VtOrdersDetailModel OrderDetailModel { get; set; }

        /// <summary>
        /// 所有订单详情(主)
        /// </summary>
        public IList<VtOrdersDetailModel> OrderDetailList { get; set; }

        /// <summary>
        /// 产品信息
        /// </summary>
        public HotInformationModel ProductModel { get; set; }

        /// <summary>
        /// 常用旅客列表
        /// </summary>
        public IList<VtTravellerModel>  TravellerList { get; set; }

        /// <summary>
        /// 起始出发日期
        /// </summary>
        public DateTime StartLeaveDate { get; set; }

        /// <summary>
        /// 结束出发日期
        /// </summary>
        public DateTime EndLeaveDate { get; set; }

        /// <summary>
        /// 非必选订单保险
        /// </summary>
        public IList<VtOrdersDetailModel> InsuranceOrderDetail { get; set; }

        /// <summary>
        /// 赠送积分详情
        /// </summary>
        public IList<VtOrdersDetailModel> IntegralModel { get; set; }

        /// <summary>
        /// 特殊类详情
        /// </summary>
        public IList<VtOrdersDetailModel> SpecialDetailModels { get; set; }

        /// <summary>
        /// 旅游卡详情
        /// </summary>
        public IList<VtOrdersDetailModel> TravelCardModels { get; set; }

        /// <summary>
        /// 订单附件
        /// </summary>
        public List<VtOrdersFileModel> FileModels { get; set; }

        /// <summary>
        /// 供销存商品
        /// </summary>
        public HotInformationModel HotInfoModel { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Money { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayMoney { get; set; }

        /// <summary>
        /// 微信
        /// </summary>
        public string Bank { get; set; }

        /// <summary>
        /// 线上
        /// </summary>
        public string Alipay { get; set; }

        /// <summary>
        /// 发票领取方式实体类属性
        /// </summary>
        public VtInvoiceDeliveryModel InvoiceDelivery { get; set; }

        /// <summary>
        /// 发票邮递实体类属性
        /// </summary>
        public VtDeliveryModel DeliveryModel { get; set; }

        /// <summary>
        /// 发票实体类属性
        /// </summary>        
        public VtInvoiceModel InvoiceModel { get; set; }


        /// <summary>
        /// 回显订单类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 旅游卡金额
        /// </summary>
        public decimal? TravelCardPrice { get; set; }



    }
}
