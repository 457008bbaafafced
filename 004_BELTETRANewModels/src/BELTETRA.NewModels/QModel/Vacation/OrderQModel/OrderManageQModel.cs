using BELTETRA.NewModels.Model.Vacation;
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.QModel;
using BELTETRA.Core;

namespace BELTETRA.NewModels.QModel.Vacation.OrderQModel
{
    /// <summary>
    /// View model for managing one order. It gathers the order, its detail rows, distributor,
    /// remarks, invoices, delivery, payment and refund rows, history, files and the staff member
    /// into one object. State uses 1 for payment collection, 2 for approval and 3 for issuing, per
    /// the doc comment. B2CModel is typed as the derived B2COrderQModels, which inherits every
    /// property here, including its own B2CModel, so the objects can nest. That subclass adds
    /// OrdersDetailModel next to the inherited OrderDetailModel; the two are separate properties.
    /// Its IQueryOrder is an IQueryable, so the query runs only when enumerated, and only while its
    /// source is still usable.
    /// </summary>
    public class OrderManageQModel : BaseQModel
    {
        /// <summary>
        /// 订单表
        /// </summary>
        public VtOrdersModel OrderModel { get; set; }

        /// <summary>
        /// 订单附表
        /// </summary>
        public VtOrdersDetailModel OrderDetailModel { get; set; }

        /// <summary>
        /// 订单附表
        /// </summary>
        public IList<VtOrdersDetailModel> OrderDetailList { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public CrmDistributorsModel DistributorsModel { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public IList<VtInteriorRemarkModel> InteriorRemarkList { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public VtInteriorRemarkModel InteriorRemarkModel { get; set; }

        /// <summary>
        /// 产品信息
        /// </summary>
        public HotInformationModel ProductModel { get; set; }

        /// <summary>
        /// 出行人
        /// </summary>
        public PagedList<VtTravellerModel> TravellerList { get; set; }

        /// <summary>
        /// 发票信息表
        /// </summary>
        public VtInvoiceModel InvoiceModel { get; set; }

        /// <summary>
        /// 发票信息表
        /// </summary>
        public List<InvoiceQModel> InvoiceList { get; set; }

        /// <summary>
        /// 订单配送表
        /// </summary>
        public VtDeliveryModel DeliveryModel { get; set; }

        /// <summary>
        /// 订单收退款列表
        /// </summary>
        public IList<VtProceedsRefundModel> ProceedsList { get; set; }

        /// <summary>
        /// 退款列表
        /// </summary>
        public IList<VtProceedsRefundModel> ProceedsRefundList { get; set; }

        /// <summary>
        /// 历史记录
        /// </summary>
        public List<VtOrdersRecordModel> OrdersRecordList { get; set; }

        /// <summary>
        /// 退款申请详情
        /// </summary>
        public VtRequestRefundModel RequestRefundModel { get; set; }

        /// <summary>
        /// 文件表
        /// </summary>
        public List<VtOrdersFileModel> OrdersFileList { get; set; }

        /// <summary>
        /// 总订单 1收款,订单审核通过后保存。2批转，订单已提交。3发放，订单审核通过后保存。
        /// </summary>
        public int State { get; set; }


        /// <summary>
        /// 订单表
        /// </summary>
        public B2COrderQModels B2CModel { get; set; }

        /// <summary>
        /// 员工信息
        /// </summary>
        public Login Login { get; set; }

        /// <summary>
        /// 员工信息
        /// </summary>
        public EmployeeModel Employee { get; set; }

        /// <summary>
        /// 角色
        /// </summary>
        public string MyRole { get; set; }
    }
    /// <summary>
    /// B2c订单详情模型
    /// </summary>
    public class B2COrderQModels : OrderManageQModel {
        /// <summary>
        /// 订单附表
        /// </summary>
        public VtOrdersDetailModel OrdersDetailModel { get; set; }

        /// <summary>
        /// 商品明细
        /// </summary>
        public List<HotSubjoinProductModel> SubjoinProductModelList { get; set; }

        /// <summary>
        /// 保留资源确认
        /// </summary>
        public VtResourceCheckModel ResourceCheckModel { get; set; }

        /// <summary>
        /// '已报中'订单列表
        /// </summary>
        public System.Linq.IQueryable<VtOrdersModel> IQueryOrder { get; set; }

        /// <summary>
        /// 资源列表
        /// </summary>
        public List<VtResourceCheckModel> ResourceList { get; set; }

        /// <summary>
        /// 更改资源
        /// </summary>
        public HotResourcesModel ResourcesModel { get; set; }

        /// <summary>
        /// 供应商部门
        /// </summary>
        public TeamGroupModel TeamGroupModel { get; set; }

    }
}
