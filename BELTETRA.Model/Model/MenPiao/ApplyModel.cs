using System.Collections.Generic;

namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 额度(产品)申请单
    /// </summary>
    public class ApplyModel
    {
        public int ID { get; set; }
        /// <summary>
        /// 申请编号
        /// </summary>
        public string ApplyCode { get; set; }
        /// <summary>
        /// 申请单名称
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
        /// 申请状态,见ApplyStatusEnum
        /// </summary>
        public int? Status { get; set; }
        /// <summary>
        /// 付款状态,见ApplyPayStatusEnum
        /// </summary>
        public int? PayStatus { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public decimal? TotalPrice { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 已开发票:1是
        /// </summary>
        public int? InvoicePrinted { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public string ModifiedDate { get; set; }
        /// <summary>
        /// 审核的申请明细
        /// </summary>
        public List<ApplyItemModel> ApplyItemModes { get; set; }
        /// <summary>
        /// 申请的产品
        /// </summary>
        public List<DescriptionModel> Products { get; set; }
    }
}
