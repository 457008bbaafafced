/*
 * Saves invoice delivery records, each given a sequence-generated code, and finds the delivery
 * record that belongs to an order code.
 */
namespace BELTETRA.Biz.Vacation
{
    using BELTETRA.Core;
    using BELTETRA.NewModels.Model.Vacation;
    using BELTETRA.Persistence;
    using global::System.Linq;

    public class VTInvoiceDeliveryService : BaseService<VT_Invoice_Delivery>
    {
        public void AddVTInvoiceDeliery(VtInvoiceDeliveryModel model)
        {
            VT_Invoice_Delivery vT_Invoice_Delivery = new VT_Invoice_Delivery();
            AutoMapper.ToMap<VtInvoiceDeliveryModel, VT_Invoice_Delivery>(model, vT_Invoice_Delivery);
            // The code is set after mapping, so any InvoiceDeliveryCode that came in on the model
            // is replaced by the generated one.
            vT_Invoice_Delivery.InvoiceDeliveryCode = DBTools.GetSeqNo("11");
            base._session.Add<VT_Invoice_Delivery>(vT_Invoice_Delivery);
            base._session.SubmitChanges();
        }

        public VtInvoiceDeliveryModel GetModelByOrderCode(string code)
        {
            // If several records share the order code, only the first one is returned. When none
            // match, the method returns null rather than an empty model.
            VT_Invoice_Delivery delivery = (from a in base._session.GetAll<VT_Invoice_Delivery>()
            where a.OrdersCode == code
            select a).FirstOrDefault<VT_Invoice_Delivery>();
            return ((delivery != null) ? AutoMapper.ToMap<VT_Invoice_Delivery, VtInvoiceDeliveryModel>(delivery, new VtInvoiceDeliveryModel()) : null);
        }
    }
}
