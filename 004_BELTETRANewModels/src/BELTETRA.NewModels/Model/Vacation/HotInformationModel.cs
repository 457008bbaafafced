using BELTETRA.Core.Tools;
using System;
using System.Collections.Generic;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// Plain data holder with no constructor or initializers, so every string, list and
    /// SysDictionary member starts as null and every non-nullable DateTime starts as
    /// DateTime.MinValue. Readers must check for null before use. Because of [Serializable],
    /// formatter-based serialization writes every field, including compiler-generated backing
    /// fields. Every non-null object this instance holds, such as SysDictionary or the Hot*Model
    /// lists, must itself be serializable or the whole graph fails to serialize. Renaming or
    /// retyping a property changes its field name or shape, so data serialized earlier may no
    /// longer deserialize.
    /// </summary>
    [Serializable]
    public class HotInformationModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int InformationId { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string InformationCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string InformationName { get; set; }

        /// <summary>
        /// 旅游天数
        /// </summary>
        public int TravelDays { get; set; }

        /// <summary>
        /// 提前天数
        /// </summary>
        public int AdvanceDays { get; set; }

        /// <summary>
        /// 出发日期描述
        /// </summary>
        public DateTime LatestTime { get; set; }

        /// <summary>
        /// 出发城市
        /// </summary>
        public string Departcity { get; set; }

        /// <summary>
        /// 去往目的地
        /// </summary>
        public string ArriveCity { get; set; }

        /// <summary>
        /// 出发时间
        /// </summary>
        public DateTime Begintime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime Endtime { get; set; }

        /// <summary>
        /// 行程安排（天数数量安排）
        /// </summary>
        public string Schedule { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 自费项目
        /// </summary>
        public string SellingContain { get; set; }

        /// <summary>
        /// 购物安排
        /// </summary>
        public string NoSellingContain { get; set; }

        /// <summary>
        /// 预定须知
        /// </summary>
        public string BookingNodes { get; set; }

        /// <summary>
        /// 注意事项
        /// </summary>
        public string Nodes { get; set; }

        /// <summary>
        /// 温馨提示
        /// </summary>
        public string WarmTips { get; set; }

        /// <summary>
        /// 操作员注明说明
        /// </summary>
        public string OperatorInstructions { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 签证
        /// </summary>
        public string Visa { get; set; }

        /// <summary>
        /// 所属部门
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// 报名保险
        /// </summary>
        public string Insurance { get; set; }

        /// <summary>
        /// 出境口岸
        /// </summary>
        public string ExitPort { get; set; }

        /// <summary>
        /// 入境口岸
        /// </summary>
        public string EntryPort { get; set; }

        /// <summary>
        /// 视频
        /// </summary>
        public string Video { get; set; }

        /// <summary>
        /// 视频路径
        /// </summary>
        public string VideoPath { get; set; }

        /// <summary>
        /// 收款方式
        /// </summary>
        public int PaymentType { get; set; }

        /// <summary>
        /// 订金
        /// </summary>
        public decimal? Deposit { get; set; }

        /// <summary>
        /// 旅游类型
        /// </summary>
        public string TopicsTags { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        public string SellingPoint { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public Guid CreateBy { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 创建结束时间
        /// </summary>
        public DateTime CreateEndDate { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreateByName { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public SysDictionary StateValue { get; set; }

        /// <summary>
        /// 出发城市
        /// </summary>
        public SysDictionary DepartcityValue { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public SysDictionary TypeValue { get; set; }

        /// <summary>
        /// 几日游
        /// </summary>
        public SysDictionary ScheduleValue { get; set; }

        /// <summary>
        /// 收款方式
        /// </summary>
        public SysDictionary PaymentTypeValue { get; set; }

        /// <summary>
        /// 旅游类型
        /// </summary>
        public SysDictionary TopicsTagsValue { get; set; }

        /// <summary>
        /// 所属部门
        /// </summary>
        public SysDictionary DepartmentValue { get; set; }

        /// <summary>
        /// Hot产品
        /// </summary>
        public bool IsHot { get; set; }

        /// <summary>
        /// 特价产品
        /// </summary>
        public bool IsSpecials { get; set; }

        /// <summary>
        /// 路线类型
        /// </summary>
        public int ProductType { get; set; }

        /// <summary>
        /// 资源成熟度供应商打的星级(1-3)
        /// </summary> 
        public int? RecommendLevel { get; set; }

        /// <summary>
        /// 热推
        /// </summary>
        public SysDictionary IsHotValue { get; set; }

        /// <summary>
        /// 特价
        /// </summary>
        public SysDictionary IsSpecialsValue { get; set; }

        /// <summary>
        /// 路线类型
        /// </summary>
        public SysDictionary LineClassValue { get; set; }

        /// <summary>
        /// 推荐指数
        /// </summary>
        public SysDictionary RecommendLevelValue { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public Guid? ModifiedBy { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// 测试通过接单人
        /// </summary>
        public Guid? TestUser { get; set; }

        /// <summary>
        /// 测试通过接单时间
        /// </summary>
        public DateTime? TestDate { get; set; }

        /// <summary>
        /// 产品经理管理员
        /// </summary>
        public Guid? PManageUser { get; set; }

        /// <summary>
        /// 产品经理管理员时间
        /// </summary>
        public DateTime? PManageDate { get; set; }

        /// <summary>
        /// 特别留意
        /// </summary>
		public string Attention { get; set; }

        /// <summary>
        /// 开团条件
        /// </summary>
        public string Pleased { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public int? IsValid { get; set; }

        /// <summary>
        /// 供应商报价
        /// </summary>
        public string SellerQuotation { get; set; }

        /// <summary>
        /// 线路订单总数
        /// </summary>
        public int? OrdersNum { get; set; }

        /// <summary>
        /// 线路新订单下单时间
        /// </summary>
        public DateTime? NewOrdersDate { get; set; }

        /// <summary>
        /// 游玩城市
        /// </summary>
        public string ToCitys { get; set; }

        /// <summary>
        /// 是否处理
        /// </summary>
        public int? IsHandled { get; set; }

        /// <summary>
        /// 预警提醒邮箱
        /// </summary>
        public string WarningEmail { get; set; }

        /// <summary>
        /// 产品是否支持WISE即时确认
        /// </summary>
        public int? IsInstantConfirm { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public string Tags { get; set; }

        /// <summary>
        /// 线路时效
        /// </summary>
        public int? Urgency { get; set; }

        /// <summary>
        /// 线路时效
        /// </summary>
        public SysDictionary UrgencyValue { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 图片对象
        /// </summary>
        public IList<HotPictureModel> PictureModels { get; set; }

        /// <summary>
        /// 行程对象
        /// </summary>
        public IList<HotTravelModel> TravelModels { get; set; }

        /// <summary>
        /// 报价对象
        /// </summary>
        public IList<HotQuotaModel> QuotaModels { get; set; }

        /// <summary>
        /// 起价
        /// </summary>
        public decimal? StartPrice { get; set; }

        /// <summary>
        /// 起价
        /// </summary>
        public decimal? WStartPrice { get; set; }

        /// <summary>
        /// 特价
        /// </summary>
        public decimal? SpecialPrice { get; set; }

        /// <summary>
        /// 上架分数
        /// </summary>
        public int? GoodMarket { get; set; }

        /// <summary>
        /// 当前用户类型
        /// </summary>
        public int CurrentOperatorType { get; set; }

        /// <summary>
        /// 缩略图上传用
        /// </summary>
        public string PictureUrl { get; set; }
        /// <summary>
        /// 线路特色
        /// </summary>
        public string Tese { get; set; }

        /// <summary>
        /// Null until set; nothing in this class ties it to ProductType.
        /// </summary>
        public string ProductTypeErea { get; set; }

        /// <summary>
        /// Non-nullable int, so an unset sort key reads as 0 and sorts together with any real 0
        /// entries. The lower-case name is used as it stands by any name-based mapping or
        /// serializer.
        /// </summary>
        public int productSort { get; set; }

        /// <summary>
        /// Unlike the other ...Value members, which are SysDictionary objects, this one is a plain
        /// string. Code that treats the ...Value members alike must handle it separately.
        /// </summary>
        public string ArriveCityValue { get; set; }

        /// <summary>
        /// This explicit field, not an auto-property backing field, carries the value under
        /// formatter-based serialization, so its name is part of the stored form. Renaming it
        /// breaks round-tripping of stored data even if the property name stays.
        /// </summary>
        private int productOrdersNum;
        /// <summary>
        /// Non-nullable, unlike OrdersNum, so "no value" and zero cannot be told apart here; an
        /// unset instance reports 0.
        /// </summary>
        public int ProductOrdersNum { get => productOrdersNum; set => productOrdersNum = value; }


        /// <summary>
        /// 是否为产品管理员
        /// </summary>
        public bool IsProductOwner { get; set; }

        /// <summary>
        /// 是否为测试人员
        /// </summary>
        public bool IsTestUser { get; set; }
        /// <summary>
        /// 是否为产品经理
        /// </summary>
        public bool IsPManager { get; set; }

        /// <summary>
        /// 最新成团
        /// </summary>
        public string ZuiXinDate { get; set; }

        /// <summary>
        /// Null unless assigned; callers must check before enumerating.
        /// </summary>
        public IList<HotInformationMotifModel> MotifModels { get; set; }

        /// <summary>
        /// A single quote held alongside the QuotaModels list. Nothing here keeps the two in step,
        /// so code that sets one must decide whether the other needs updating.
        /// </summary>
        public HotQuotaModel HotQuotaModel { get; set; }

        /// <summary>
        /// Separate from the Insurance string above. Nothing in this class keeps the list and the
        /// string consistent, and the list is null unless assigned.
        /// </summary>
        public IList<HotSubjoinProductModel> InsuranceModels { get; set; }


        /// <summary>
        /// 衍生字段
        /// </summary>
        public string PeopleNumberYc { get; set; }
        /// <summary>
        /// 衍生字段
        /// </summary>
        public string OrderNumberYc { get; set; }
        /// <summary>
        /// 衍生字段
        /// </summary>
        public string PeopleNumberYf { get; set; }
        /// <summary>
        /// 衍生字段
        /// </summary>
        public string OrderNumberYf { get; set; }
        /// <summary>
        /// 衍生字段
        /// </summary>
        public string PeopleNumberWc { get; set; }
        /// <summary>
        /// 衍生字段
        /// </summary>
        public string OrderNumberWc { get; set; }

        /// <summary>
        /// 审核人名字
        /// </summary>
        public string TestUserName { get; set; }

        /// <summary>
        /// 审核人名字
        /// </summary>
        public string PManageUserName { get; set; }

        /// <summary>
        /// 查看编号
        /// </summary>
        public string InformationCodeS { get; set; }
        /// <summary>
        /// 产品提交测试日期
        /// </summary>
        public DateTime? SubmitTestDate { get; set; }
        /// <summary>
        /// 提交审核日期
        /// </summary>
        public DateTime? SubmitAuditingDate { get; set; }
        /// <summary>
        /// 测试通过日期
        /// </summary>
        public DateTime? TestPassDate { get; set; }

        /// <summary>
        /// 处理时间开始
        /// </summary>
        public string OutStartDateStr { get; set; }

        /// <summary>
        /// 处理时间结束
        /// </summary>
        public string OutEndDateStr { get; set; }

        /// <summary>
        /// 最低售价
        /// </summary>
        public string MinSellPrice { get; set; }

        /// <summary>
        /// 最高售价
        /// </summary>
        public string MaxSellPrice { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public string LineClass { get; set; }

        /// <summary>
        /// 关键词
        /// </summary>
        public string KeyWords { get; set; }
        #region 产品营销属性
        /// <summary>
        /// 营销属性
        /// </summary>
        public IList<HotInformationMarketingModel>MarketModels { get; set; }

        #endregion
    }
}
