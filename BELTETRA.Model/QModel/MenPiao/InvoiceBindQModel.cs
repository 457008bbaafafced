/*
 * Query conditions for invoice binding, filtered by one integer Id.
 */
namespace BELTETRA.QModel.MenPiao
{
    /// <summary>
    /// 发票绑定查询条件
    /// </summary>
    public class InvoiceBindQModel : BaseQModel
    {
        public int Id { get; set; }
    }
}
