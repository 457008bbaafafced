/*
 * Holds one invoice record with its id, code, date, total and creator Guid, each behind a plain
 * property over a private field. Field initializers run before the constructor body, so every new
 * instance starts with InvoiceDate set to the local clock at construction and SumMoney at 0. The
 * class is declared partial, so other partial declarations in the same assembly can add members to
 * it.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// VtInvoice
    /// </summary>
    [Serializable]
    public partial class VtInvoiceModel
    {
        #region begin private fields and properties
        ///<summary>
        /// InvoiceId
        ///</summary>
        private long _invoiceid;

        ///<summary>
        /// InvoiceCode
        ///</summary>
        private string _invoicecode;
        /// <summary>
        /// CreateBy is a Guid, which is a value type, so it always holds a value and has no null
        /// state to mark an unknown creator.
        /// </summary>
        private Guid _createby;

        ///<summary>
        /// InvoiceDate
        ///</summary>
        private DateTime _invoicedate = DateTime.Now;

        ///<summary>
        /// SumMoney
        ///</summary>
        private decimal _summoney = 0;
        #endregion

        #region begin empty constructor
        /// <summary>
        /// constructor
        /// </summary>
        public VtInvoiceModel() { }
        #endregion
        #region begin properties

        ///<summary>
        ///InvoiceId
        ///</summary>
        public long InvoiceId
        {
            get { return _invoiceid; }
            set { _invoiceid = value; }
        }

        ///<summary>
        ///InvoiceCode
        ///</summary>
        public string InvoiceCode
        {
            get { return _invoicecode; }
            set { _invoicecode = value; }
        }

        ///<summary>
        ///InvoiceDate
        ///</summary>
        public DateTime InvoiceDate
        {
            // Because of the DateTime.Now initializer, two instances built at different moments
            // differ here even when nothing assigns the date, so comparisons between instances
            // should set it first.
            get { return _invoicedate; }
            set { _invoicedate = value; }
        }

        ///<summary>
        ///SumMoney
        ///</summary>
        public decimal SumMoney
        {
            get { return _summoney; }
            set { _summoney = value; }
        }

        public Guid CreateBy
        {
            get { return _createby; }
            set { _createby = value; }
        }

        #endregion
    }
}
