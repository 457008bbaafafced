namespace BELTETRA.NewModels.Model.Vacation
{
    public partial class VtInvoiceModel
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrdersCode { get; set; }

        /// <summary>
        /// 发票抬头
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 发票项目
        /// </summary>
        public string Item { get; set; }
    }
}
