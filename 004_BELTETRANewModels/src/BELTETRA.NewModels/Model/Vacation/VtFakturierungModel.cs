/*
 * Holds one invoicing row (a long id, two code strings and a nullable flag), stored as given with
 * no logic, and Serializable over its private fields.
 */
using System;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.Model.Vacation
{
    #region VtFakturierungModel
    /// <summary>
    /// VtFakturierungModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public partial class VtFakturierungModel
    {
        public VtFakturierungModel()
        { }
        #region

        private long _fakturierungid = default(long);
        public long FakturierungId
        {
            set { _fakturierungid = value; }
            get { return _fakturierungid; }
        }
        /// <summary>
        /// The two codes start as empty text rather than null on a new object, though a setter can
        /// still store null.
        /// </summary>
        private string _invoicecode = "";
        public string InvoiceCode
        {
            set { _invoicecode = value; }
            get { return _invoicecode; }
        }
        private string _detailcode = "";
        public string DetailCode
        {
            set { _detailcode = value; }
            get { return _detailcode; }
        }
        private int? _isopenbill;
        public int? Isopenbill
        {
            set { _isopenbill = value; }
            get { return _isopenbill; }
        }
        #endregion
    }
    #endregion
}
