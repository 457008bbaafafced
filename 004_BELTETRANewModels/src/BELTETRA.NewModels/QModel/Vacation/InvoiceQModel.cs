using System;
using System.Collections.Generic;
using BELTETRA.QModel;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// Query model for invoice pages. One instance carries both invoice-level fields and
    /// detail-line fields, and it is also reused as the item type of its own InvoiceList and
    /// PageInvoiceList.
    /// </summary>
    public class InvoiceQModel : BaseQModel
    {
        //发票QModel
        private long _fakturierungid = 0;//发票主键Id
        private long _invoiceid = 0;//发票主键Id
        /// <summary>
        /// Nullable, so an unset invoice date reads as null, unlike BeginTime and EndTime, which
        /// read as DateTime.MinValue.
        /// </summary>
        private DateTime? _invoicedate;//发票开票时间
        /// <summary>
        /// Initialised to "" so InvoiceCode reads as an empty string, not null, until something
        /// assigns it.
        /// </summary>
        private string _invoicecode = "";//发票编号
        /// <summary>
        /// DetailCode and DetaiCode use separate backing fields, so setting one never changes the
        /// other.
        /// </summary>
        private string _detailcode = "";//发票明细编号
        private decimal _summoney = 0;//发票总金额
        /// <summary>
        /// Reads as Guid.Empty until assigned.
        /// </summary>
        private Guid _createby;//创建人
        /// <summary>
        /// Key of a detail line, kept apart from InvoiceId, which is the invoice's own key.
        /// </summary>
        private long _id = 0;//发票详情主键Id
        /// <summary>
        /// No initialiser, so DetaiCode reads as null until set, unlike DetailCode.
        /// </summary>
        private string _detaicode;//发票明细编号
        private string _orderscode;//订单编号
        private string _detailtitle;//发票详情标题
        private string _detailitem;//发票详情项目
        /// <summary>
        /// Reads as 0 until set.
        /// </summary>
        private decimal _amount;//发票详情数量
        /// <summary>
        /// Each new instance starts with a page size of 10.
        /// </summary>
        public InvoiceQModel()
        {
            // The base constructor runs first, so PagedSetting must already exist here. A caller
            // that sets PagedSize after construction overrides the 10.
            PagedSetting.PagedSize = 10;
        }
        /// <summary>
        /// 船名编号
        /// </summary>
        public string TramNum { get; set; }
        /// <summary>
        /// 船名
        /// </summary>
        public string TramName { get; set; }
        /// <summary>
        /// 行程开始日期
        /// </summary>
        public string StartDate { get; set; }
        /// <summary>
        /// 行程结束日期
        /// </summary>
        public string EndDate { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderCode { get; set; }
        /// <summary>
        /// 提成单编号
        /// </summary>
        public string ProceedsRefundCode { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkManName { get; set; }
        /// <summary>
        /// 联系人电话
        /// </summary>
        public string LinkManNumber { get; set; }
        /// <summary>
        /// 1草稿 2暂存 3已提交以下都是作废状态 4已经审核 5已经取消 6拒绝
        /// </summary>
        public int OrderState { get; set; }
        /// <summary>
        /// 0未支付1已经支付2部分支付3超时4无需支付已经退款
        /// </summary>
        public int PayState { get; set; }
        /// <summary>
        /// 0:提成1:PORTS的开票2:超卖预约换房
        /// </summary>
        public int? IsOpenBill { get; set; }
        /// <summary>
        /// 资讯编号
        /// </summary>
        public string InformationCode { get; set; }
        /// <summary>
        /// 资讯名称
        /// </summary>
        public string InformationName { get; set; }
        /// <summary>
        /// 资讯开始时间
        /// </summary>
        public DateTime BeginTime { get; set; }
        /// <summary>
        /// 资讯结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 订单来源  1 代理订单  2 自由行订单  3 会员订单  
        /// </summary>
        public int OrderSource { get; set; }
        /// <summary>
        /// 1:自有产品2:分销产品
        /// </summary>
        public int ProductType { get; set; }
        /// <summary>
        /// 分销商名称
        /// </summary>
        public string DistributorName { get; set; }
        /// <summary>
        /// 明细列表
        /// </summary>
        public List<InvoiceQModel> InvoiceList { get; set; }
        /// <summary>
        /// 发票列表
        /// </summary>
        public PagedList<InvoiceQModel> PageInvoiceList { get; set; }
        /// <summary>
        /// 发票列表
        /// </summary>
        public PagedList<VtProceedsRefundModel> FakturierungList { get; set; }
        /// <summary>
        /// 发票模型
        /// </summary>
        public VtFakturierungModel Fakturierungmodel { get; set; }
        /// <summary>
        /// 发票主键Id
        /// </summary>
        public long FakturierungId { get { return _fakturierungid; } set { _fakturierungid = value; } }
        /// <summary>
        /// 发票编号
        /// </summary>
        public string InvoiceCode { get { return _invoicecode; } set { _invoicecode = value; } }
        /// <summary>
        /// 发票明细编号
        /// </summary>
        public string DetailCode { get { return _detailcode; } set { _detailcode = value; } }
        /// <summary>
        /// 发票模型
        /// </summary>
        public VtInvoiceModel InvoiceModel { get; set; }
        /// <summary>
        /// 发票主键Id
        /// </summary>
        public long InvoiceId { get { return _invoiceid; } set { _invoiceid = value; } }
        /// <summary>
        /// 发票开票时间
        /// </summary>
        public DateTime? InvoiceDate { get { return _invoicedate; } set { _invoicedate = value; } }
        /// <summary>
        /// 发票总金额
        /// </summary>
        public decimal SumMoney { get { return _summoney; } set { _summoney = value; } }
        /// <summary>
        /// 创建人
        /// </summary>
        public Guid CreateBy { get { return _createby; } set { _createby = value; } }
        /// <summary>
        /// 发票明细
        /// </summary>
        public VtInvoiceDetailModel InvoiceDetailModel { get; set; }
        /// <summary>
        /// 发票详情主键Id
        /// </summary>
        public long Id { get { return _id; } set { _id = value; } }
        /// <summary>
        /// 发票明细编号
        /// </summary>
        public string DetaiCode { get { return _detaicode; } set { _detaicode = value; } }
        /// <summary>
        /// 发票详情标题
        /// </summary>
        public string DetailTitle { get { return _detailtitle; } set { _detailtitle = value; } }
        /// <summary>
        /// 发票详情项目
        /// </summary>
        public string DetailItem { get { return _detailitem; } set { _detailitem = value; } }
        /// <summary>
        /// 发票详情数量
        /// </summary>
        public decimal Amount { get { return _amount; } set { _amount = value; } }
    }
    /// <summary>
    /// 产品,订单,明细类
    /// </summary>
    public class OrderProductTemplateQModel
    {
        /// <summary>
        /// 产品模型
        /// </summary>
        public HotInformationModel Product { get; set; }
        /// <summary>
        /// 订单模型
        /// </summary>
        public VtOrdersModel Order { get; set; }
        /// <summary>
        /// 订单详情模型
        /// </summary>
        public VtOrdersDetailModel Detail { get; set; }
    }
}
