/*
 * A serializable row for one reimbursable invoice line tied to an order. It holds a long id, a
 * detail code, the order code, a title and an item text, the reimbursable amount, the receivable
 * and received totals, and an int order state. All values are simply stored and none are derived.
 */
using System;
using BELTETRA.Core;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// 发票报销明细表对象
	/// </summary>
	[Serializable]
	public class VtInvoiceDetailModel
	{
		public VtInvoiceDetailModel()
		{}


		#region Model

        private long _id;
        private string _detaicode;
        private string _orderscode;
        private string _detailtitle;
        private string _detailitem;
        /// <summary>
        /// A non-nullable decimal, so an unset amount reads as 0.
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// 编号
        /// </summary>
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 明细编号
        /// </summary>
        public string DetaiCode
        {
            set { _detaicode = value; }
            get { return _detaicode; }
        }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrdersCode
        {
            set { _orderscode = value; }
            get { return _orderscode; }
        }
        /// <summary>
        /// 明细抬头
        /// </summary>
        public string DetailTitle
        {
            set { _detailtitle = value; }
            get { return _detailtitle; }
        }
        /// <summary>
        /// 明细项目
        /// </summary>
        public string DetailItem
        {
            set { _detailitem = value; }
            get { return _detailitem; }
        }
        /// <summary>
        /// 可报销金额（价格变更） 2010为导入总成本
        /// </summary>
        public decimal Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }

        /// <summary>
        /// This and _totalpaid are stored independently and the class computes no balance from
        /// them. With 500 receivable and 300 received, a caller wanting the 200 still unpaid must
        /// subtract the two values itself.
        /// </summary>
        private decimal _TotalAccount;
        /// <summary>
        /// 应收金额 
        /// </summary>
        public decimal TotalAccount
        {
            set { _TotalAccount = value; }
            get { return _TotalAccount; }
        }

        private decimal _totalpaid;
        /// <summary>
        /// 已收金额 
        /// </summary>
        public decimal TotalPaid
        {
            set { _totalpaid = value; }
            get { return _totalpaid; }
        }
        /// <summary>
        /// 订单状态
        /// </summary>
        private int _orderstate;
        /// <summary>
        /// A plain int with no range check, so an unset state reads as 0 and any int value is
        /// accepted.
        /// </summary>
        public int OrderState
        {
            set { _orderstate = value; }
            get { return _orderstate; }
        }

        #endregion Model

	}
}
