/*
 * Holds one order's delivery and invoice request (the order code, recipient contact, address, and
 * invoice header and item) as plain get/set properties with no checks. The class is Serializable,
 * so binary serialization works on the private fields.
 */
using System;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.Model.Vacation
{
    #region VtInvoiceDeliveryModel
    /// <summary>
    /// VtInvoiceDeliveryModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VtInvoiceDeliveryModel
    {
        /// <summary>
        /// The empty constructor leaves the int id and both int flags at 0 and every string at
        /// null.
        /// </summary>
        public VtInvoiceDeliveryModel()
        { }
        #region

        private int _invoicedeliveryid;
        public int InvoiceDeliveryId
        {
            set { _invoicedeliveryid = value; }
            get { return _invoicedeliveryid; }
        }
        private string _invoicedeliverycode;
        public string InvoiceDeliveryCode
        {
            set { _invoicedeliverycode = value; }
            get { return _invoicedeliverycode; }
        }
        /// <summary>
        /// The order is referenced only by its code string; no object link to an order model is
        /// held here.
        /// </summary>
        private string _orderscode;
        public string OrdersCode
        {
            set { _orderscode = value; }
            get { return _orderscode; }
        }
        /// <summary>
        /// IsDelivery and IsInvoice are non-nullable ints, so an unset choice reads 0 and cannot be
        /// told apart from an explicit 0; nothing here limits them to 0 or 1.
        /// </summary>
        private int _isdelivery;
        public int IsDelivery
        {
            set { _isdelivery = value; }
            get { return _isdelivery; }
        }
        /// <summary>
        /// 快递联系人名称
        /// </summary>
        private string _linkManName;
        public string LinkManName
        {
            set { _linkManName = value; }
            get { return _linkManName; }
        }
        /// <summary>
        /// 快递联系人电话
        /// </summary>
        private string _linkManNum;
        public string LinkManNum
        {
            set { _linkManNum = value; }
            get { return _linkManNum; }
        }
        private string _deliveryaddress;
        public string DeliveryAddress
        {
            set { _deliveryaddress = value; }
            get { return _deliveryaddress; }
        }
        private string _deliverydemand;
        public string DeliveryDemand
        {
            set { _deliverydemand = value; }
            get { return _deliverydemand; }
        }
        private int _isinvoice;
        public int IsInvoice
        {
            set { _isinvoice = value; }
            get { return _isinvoice; }
        }
        /// <summary>
        /// Invoice header and item are plain strings with no validation, and they can be filled
        /// whatever value IsInvoice holds.
        /// </summary>
        private string _invoicehead;
        public string InvoiceHead
        {
            set { _invoicehead = value; }
            get { return _invoicehead; }
        }
        private string _invoiceitem;
        public string InvoiceItem
        {
            set { _invoiceitem = value; }
            get { return _invoiceitem; }
        }
        #endregion
    }
    #endregion
}
