/*
 * Link row pairing one invoice, by InvoiceCode, with one application, by ApplyCode.
 */
namespace BELTETRA.Model.MenPiao
{
    /// <summary>
    /// 发票与申请单的绑定
    /// </summary>
    public class InvoiceBindModel
    {
        public int ID { get; set; }
        public string InvoiceCode { get; set; }
        public string ApplyCode { get; set; }
    }
}
