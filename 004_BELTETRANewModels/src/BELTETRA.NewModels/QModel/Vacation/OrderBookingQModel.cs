using System;
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Comm;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Model.Member;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class OrderBookingQModel:BELTETRA.QModel.BaseQModel
    {
        /// <summary>
        /// 团号
        /// </summary>
        public string line_id { get; set; }

        /// <summary>
        /// 出团日期
        /// </summary>
        public string out_date { get; set; }

        /// <summary>
        ///成人人数
        /// </summary>
        public int user_num { get; set; }

        /// <summary>
        /// 小孩人数
        /// </summary>
        public int children_num { get; set; }

        /// <summary>
        /// 老人人数
        /// </summary>
        public int old_num { get; set; }

        /// <summary>
        /// 游客信息
        /// </summary>
        public string tourist_info { get; set; }

        /// <summary>
        /// 下单人信息
        /// </summary>
        public string visitor_info { get; set; }

        /// <summary>
        /// 订单来源  1.Web 2.h5 3.app
        /// </summary>
        public int OrderSource { get; set; }

        /// <summary>
        /// 支付类型 1线上支付 2线下支付
        /// </summary>
        public int PaymentType { get; set; }

        /// <summary>
        /// 是否合并支付 1.合并 2.常规支付
        /// </summary>
        public int IsSum { get; set; }

        /// <summary>
        ///  渠道类型
        /// </summary>
        public int ChannelsType { get; set; }

        /// <summary>
        /// 需要支付的锁单费
        /// </summary>
        public decimal FrontMoney { get; set; }

        /// <summary>
        /// 支付形式 1.一次性付清,2.部分支付,3.保险支付
        /// </summary>
        public int PayType { get; set; }

        /// <summary>
        /// 支付状态
        /// </summary>
        public int PayState { get; set; }


        /// <summary>
        /// 酒店附属产品集合
        /// </summary>
        public List<NewModels.Model.Vacation.HotSubjoinProductModel> HotSubjoinProductModels { get; set; }
        /// <summary>
        /// 酒店线路
        /// </summary>
        public HotInformationModel HotInformation { get; set; }
        /// <summary>
        /// 订单价格集合
        /// </summary>
        public List<VtOrdersModel> OrderModels { get; set; }
        /// <summary>
        /// 购买保险的类型
        /// </summary>
        public string insurance { get; set; }
        /// <summary>
        /// 购买保险
        /// </summary>
        public int Isinsurance { get; set; }
        /// <summary>
        /// 是否是团队单
        /// </summary>
        public int IsTeam { get; set; }
        /// <summary>
        ///机票信息
        /// </summary>
        public TeamGroupModel Tram { get; set; }
        /// <summary>
        /// 产品类型 1.国内酒店,2.港澳台出境游,行程,4.国内自由行,5.门票,6.签证,7.机票,8保险,9.交通服务,10.酒店类产品,11.其他
        /// </summary>
        public int ProductType { get; set; }
        /// <summary>
        /// 是否在线支付 0.未在线支付,1.已在线支付
        /// </summary>
        public int IsOnLinePay { get; set; }


        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string LinkManName { get; set; }
        /// <summary>
        /// 联系人电话
        /// </summary>
        public string LinkManTel { get; set; }
        /// <summary>
        /// 联系人手机号码
        /// </summary>
        public string LinekManMobile { get; set; }
        /// <summary>
        /// 联系邮箱
        /// </summary>
        public string LinkManEmail { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        public string LinkManFax { get; set; }
        /// <summary>
        /// 总应收金额
        /// </summary>
        public decimal TotalAccounts { get; set; }
        /// <summary>
        /// 总应付款金额
        /// </summary>
        public decimal TotalPayable { get; set; }
        /// <summary>
        /// 总应支付金额
        /// </summary>
        public decimal TotalPaid { get; set; }
        /// <summary>
        /// 总利润
        /// </summary>
        public decimal TotalPocket { get; set; }
        /// <summary>
        /// 单房差总金额
        /// </summary>
        public decimal AllsingleRoom { get; set; }
        /// <summary>
        /// 分销商其他信息
        /// </summary>
        public string DistributionInfo { get; set; }
        /// <summary>
        ///发票信息
        /// </summary>
        public string InvoiceInfo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 单房差数量
        /// </summary>
        public int SingleRoomNum { get; set; }
        /// <summary>
        /// 成人数量
        /// </summary>
        public int AdultNum { get; set; }
        /// <summary>
        /// 儿童数量
        /// </summary>
        public int ChildNum { get; set; }
        /// <summary>
        /// 老年人数量
        /// </summary>
        public int OldNum { get; set; }
        /// <summary>
        /// 出游日期
        /// </summary>
        public DateTime OutDate { get; set; }
        /// <summary>
        /// 成人销售价
        /// </summary>
        public decimal AdultSellPrice { get; set; }
        /// <summary>
        /// 成人成本价
        /// </summary>
        public decimal AdultCostPrice { get; set; }
        /// <summary>
        ///儿童销售价
        /// </summary>
        public decimal ChildSellPrice { get; set; }
        /// <summary>
        /// 儿童成本价
        /// </summary>
        public decimal ChildCostPrice { get; set; }
        /// <summary>
        /// 老年人销售价
        /// </summary>
        public decimal OldSellPrice { get; set; }
        /// <summary>
        /// 老年人成本价
        /// </summary>
        public decimal OldCostPrice { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public int DistributorsPayType { get; set; }
        /// <summary>
        /// 订单其他价格信息
        /// </summary>
        public string PriceInfo { get; set; }
        /// <summary>
        /// 购物次数
        /// </summary>
        public decimal ShopPrice { get; set; }
        /// <summary>
        /// 渠道客户信息（User）
        /// </summary>
        public string BigCustomerInfo { get; set; }
        /// <summary>
        ///成功支付code
        /// </summary>
        public string orderSuccessCode { get; set; }
        /// <summary>
        /// 夫妻房数量
        /// </summary>
        public int FightRoom { get; set; }
        /// <summary>
        /// 订单类型1.实时，2询价，3推荐
        /// </summary>
        public int orderType { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberId { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        public string MemberName { get; set; }
        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberModel MemberModel { get; set; }
        /// <summary>
        /// 会员积分数据集合
        /// </summary>
        public List<MemberPointsEventModel> PosintsModels { get; set; }
        /// <summary>
        /// 会员当前积分
        /// </summary>
        public int MemberPoints { get; set; }
        /// <summary>
        /// 使用的会员积分
        /// </summary>
        public int UseMemberPoints { get; set; }
        /// <summary>
        /// 旅游卡余额
        /// </summary>
        public decimal? TravelCardBalance { get; set; }
        /// <summary>
        /// 使用旅游卡金额
        /// </summary>
        public decimal? UseTravelCardBance { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal TotalPrice { get; set; }
        /// <summary>
        /// 会员级别
        /// </summary>
        public int MemberLevel { get; set; }
        /// <summary>
        /// 是否使用积分[0=未使用][1=使用]
        /// </summary>
        public string IsBpoints { get; set; }
        /// <summary>
        /// 发票信息
        /// </summary>
        public string InvoiceInformation { get; set; }
        /// <summary>
        /// 是否需要发票 [0=不需要][1=需要]
        /// </summary>
        public string IsInvoice { get; set; }
        /// <summary>
        /// 保险价格
        /// </summary>
        public decimal TotalInsurancePrice { get; set; }

        /// <summary>
        /// 借用分销商的编码
        /// </summary>
        public string DistributorCode { get; set; }
        /// <summary>
        /// 借用分销商的公司名字
        /// </summary>
        public string DistributorName { get; set; }
        /// <summary>
        /// 分销商业务员ID
        /// </summary>
        public Guid Sellers { get; set; }
        /// <summary>
        /// 分销商信息
        /// </summary>
        public CrmDistributorsModel DistributorsModel { get; set; }
        /// <summary>
        /// 时间价格集合
        /// </summary>
        public List<NewDateCollection> DateList { get; set; }
    }
}
