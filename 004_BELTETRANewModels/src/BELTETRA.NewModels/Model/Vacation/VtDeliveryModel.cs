/*
 * Serializable record of a delivery tied to an order. It holds its own id and code, the order
 * code, the contact name and number, the address, the demand text, the delivery man and a delivery
 * flag, each behind a plain property. IsDelivery is a nullable int, so null stays distinct from 0
 * and any integer is accepted.
 */
using System;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// <para>Description:VtDeliveryModel 数据实体。</para>
	/// <para>Module:BELTETRA.NewModel</para>
	/// <para>Version: 1.0 </para>
	/// <para>Create Date: 2015/11/23 13:53:49 星期一</para>
	/// </summary>
	[Serializable]
    public class VtDeliveryModel
    {
		private long _invoicedeliveryid;
		private string _invoicedeliverycode;
		private string _orderscode;
		private string _linkmanname;
		/// <summary>
		/// LinkManNum is a string, so leading zeros and symbols in a number are kept exactly as
		/// entered.
		/// </summary>
		private string _linkmannum;
		private string _deliveryaddress;
		private string _deliverydemand;
        private string _DeliveryMan;
        private int? _IsDelivery;

        public string DeliveryMan
        {
            get { return _DeliveryMan; }
            set { _DeliveryMan = value; }
        }

        public int? IsDelivery
        {
            get { return _IsDelivery; }
            set { _IsDelivery = value; }
        }
		/// <summary>
		/// Leaves every field at its default, so strings read null until assigned.
		/// </summary>
		public VtDeliveryModel()
		{}
        
		public long InvoiceDeliveryId
		{
			set{ _invoicedeliveryid=value;}
			get{return _invoicedeliveryid;}
		}
		public string InvoiceDeliveryCode
		{
			set{ _invoicedeliverycode=value;}
			get{return _invoicedeliverycode;}
		}
		public string OrdersCode
		{
			set{ _orderscode=value;}
			get{return _orderscode;}
		}
		public string LinkManName
		{
			set{ _linkmanname=value;}
			get{return _linkmanname;}
		}
		public string LinkManNum
		{
			set{ _linkmannum=value;}
			get{return _linkmannum;}
		}
		public string DeliveryAddress
		{
			set{ _deliveryaddress=value;}
			get{return _deliveryaddress;}
		}
		public string DeliveryDemand
		{
			set{ _deliverydemand=value;}
			get{return _deliverydemand;}
		}
    }
}
