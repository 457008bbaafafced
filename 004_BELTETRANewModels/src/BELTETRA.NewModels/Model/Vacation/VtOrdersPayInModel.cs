/*
 * Holds one record joining a pay-in to an order. It carries the raw codes (PayInCode, OrdersCode,
 * ProceedsRefundCode), optional references to the matching pay-in, order, order-detail and
 * proceeds-refund models, and many flat values. Nothing in the class ties a code to its matching
 * object: either can be set, left null, or disagree with the other, so code that fills one side
 * must fill the other. Unlike most of the neighbouring models, the class is not marked
 * [Serializable].
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// VtOrdersPayIn
    /// </summary>
    public class VtOrdersPayInModel
    {
        #region begin private fields and properties
        ///<summary>
        /// Id
        ///</summary>
        private long _id;

        ///<summary>
        /// OrdersPayInCode
        ///</summary>
        private string _orderspayincode;

        ///<summary>
        /// PayInCode
        ///</summary>
        private string _payincode;

        ///<summary>
        /// OrdersCode
        ///</summary>
        private string _orderscode;

        ///<summary>
        /// 进账退款编号
        ///</summary>
        private string _proceedsrefundcode;

        ///<summary>
        /// 备注
        ///</summary>
        private string _remark;
        #endregion

        #region begin property defines
        #region public VtPayInModel 属性
        /// <summary>
        /// The four model references start null and this class never fills them, so reading their
        /// members without a null check can throw NullReferenceException.
        /// </summary>
        public VtPayInModel PayInModel { get; set; }
        #endregion
        #region public VtOrdersModel 属性
        /// <summary>
        /// This property has the same name as its type, VtOrdersModel, which C# allows; inside this
        /// class the simple name binds to the property where a value is expected and to the type
        /// where a type is expected.
        /// </summary>
        public VtOrdersModel VtOrdersModel { get; set; }
        #endregion
        #region public VtOrdersDetailModel 属性
        public VtOrdersDetailModel OrderDetailModel { get; set; }
        #endregion
        #region public VtProceedsRefundModel 属性
        public VtProceedsRefundModel ProceedsRefundModel { get; set; }
        #endregion
        #region public string 属性
        public string TeamNum { get; set; }
        #endregion
        #region public DateTime 属性
        /// <summary>
        /// LeaveDate is non-nullable, so an unset value reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime LeaveDate { get; set; }
        #endregion
        #region public string 属性
        public string ProductName { get; set; }
        #endregion
        #region public string 属性
        public string MemberName { get; set; }
        #endregion
        #region public string 属性
        public string DistributorName { get; set; }
        #endregion
        #region public int 属性
        /// <summary>
        /// Headcount and TotalAccounts are value types that read 0 when unset, while the decimal?
        /// sums below read null, so callers can tell a missing amount from a zero one only for
        /// those nullable sums.
        /// </summary>
        public int Headcount { get; set; }
        #endregion
        #region public decimal 属性
        public decimal TotalAccounts { get; set; }
        #endregion
        #region public string 属性
        public string strOrderSourceName { get; set; }
        #endregion
        #region public string 属性
        public string ChargerName { get; set; }
        #endregion
        #region public string 属性
        public string SellersManName { get; set; }
        #endregion
        #region public string 属性
        /// <summary>
        /// singleId is a string stored separately from the long Id, and nothing relates the two.
        /// </summary>
        public string singleId { get; set; }
        #endregion
        #region public string 属性
        public string TypeName { get; set; }
        #endregion
        #region public decimal 属性
        /// <summary>
        /// ReceiveRefundSum, jiakuan and AddSum are set independently; nothing here adds them up or
        /// checks them against TotalAccounts.
        /// </summary>
        public decimal? ReceiveRefundSum { get; set; }
        #endregion
        #region public string 属性
        public string TradeNo { get; set; }
        #endregion
        #region public decimal 属性
        public decimal? jiakuan { get; set; }
        #endregion
        #region public decimal 属性
        public decimal? AddSum { get; set; }
        #endregion
        #endregion end




        #region begin empty constructor
        /// <summary>
        /// constructor
        /// </summary>
        public VtOrdersPayInModel() { }
        #endregion
        #region begin properties

        ///<summary>
        ///Id
        ///</summary>
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        ///<summary>
        ///OrdersPayInCode
        ///</summary>
        public string OrdersPayInCode
        {
            get { return _orderspayincode; }
            set { _orderspayincode = value; }
        }

        ///<summary>
        ///PayInCode
        ///</summary>
        public string PayInCode
        {
            get { return _payincode; }
            set { _payincode = value; }
        }

        ///<summary>
        ///OrdersCode
        ///</summary>
        public string OrdersCode
        {
            get { return _orderscode; }
            set { _orderscode = value; }
        }

        ///<summary>
        ///进账退款编号
        ///</summary>
        public string ProceedsRefundCode
        {
            get { return _proceedsrefundcode; }
            set { _proceedsrefundcode = value; }
        }

        ///<summary>
        ///备注
        ///</summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        #endregion
    }
}
