/*
 * Holds one detail line of a group: the team number, product code and order code it links, the
 * order type, total spent, total paid, pay state and unpaid amount. Every property is a plain
 * pass-through, and this class carries no [Serializable] attribute. TotalPocket has its own field
 * and is not computed from TotalAccounts and TotalPaid.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>  
    /// 玩乐团 数据实体类  
    /// </summary>  
    public class TeamGroupDetailModel
    {
        /// <summary>
        /// 无自动增长标识的唯一编号
        /// </summary>
        public long Id
        {
            // Id is not generated anywhere in this class and reads 0 until a caller assigns it.
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 商品唯一编号
        /// </summary>
        public string GroupDetailCode
        {
            set { _groupdetailcode = value; }
            get { return _groupdetailcode; }
        }
        /// <summary>
        /// 玩乐团编号
        /// </summary>
        public string TeamNum
        {
            set { _teamnum = value; }
            get { return _teamnum; }
        }
        /// <summary>
        /// 产品编号
        /// </summary>
        public string ProductCode
        {
            set { _productcode = value; }
            get { return _productcode; }
        }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrdersCode
        {
            set { _orderscode = value; }
            get { return _orderscode; }
        }
        /// <summary>
        /// 订单类型（1：旅游产品，2：其他产品，3：其他项目，4：选购清单）
        /// </summary>
        public int? OrdersType
        {
            // OrdersType is nullable and not checked against the 1 to 4 codes listed above, so
            // null or any other int is stored as given.
            set { _orderstype = value; }
            get { return _orderstype; }
        }
        /// <summary>
        /// 总计人民币消费
        /// </summary>
        public decimal? TotalAccounts
        {
            // The amounts are nullable decimals, so null (not recorded) stays distinct from 0.
            set { _totalaccounts = value; }
            get { return _totalaccounts; }
        }
        /// <summary>
        /// 总计人民币实付
        /// </summary>
        public decimal? TotalPaid
        {
            set { _totalpaid = value; }
            get { return _totalpaid; }
        }
        /// <summary>
        /// 1：已付，0：未付
        /// </summary>
        public int? PayState
        {
            // PayState is nullable. Besides 1 and 0 it can be null, which code reading it must
            // handle.
            set { _paystate = value; }
            get { return _paystate; }
        }
        /// <summary>
        /// 创建者
        /// </summary>
        public Guid CreatedBy
        {
            set { _createdby = value; }
            get { return _createdby; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedDate
        {
            set { _createddate = value; }
            get { return _createddate; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string remark;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// 订单类型（1：旅游产品，2：其他产品，3：其他项目，4：选购清单）
        /// </summary>
        private BELTETRA.Core.Tools.SysDictionary ordersTypeValue;

        /// <summary>
        /// 订单类型（1：旅游产品，2：其他产品，3：其他项目，4：选购清单）
        /// </summary>
        public BELTETRA.Core.Tools.SysDictionary OrdersTypeValue
        {
            // OrdersTypeValue is stored separately and is not looked up from OrdersType here, so
            // the two can disagree if only one is set.
            get { return ordersTypeValue; }
            set { ordersTypeValue = value; }
        }
        /// <summary>
        /// 未付金额
        /// </summary>
        private decimal? totalPocket;

        /// <summary>
        /// 未付金额
        /// </summary>
        public decimal? TotalPocket
        {
            // TotalPocket is only stored. For example, with TotalAccounts = 500 and TotalPaid =
            // 200 it stays null, not 300, unless someone sets it.
            get { return totalPocket; }
            set { totalPocket = value; }
        }
        #region Model
        /// <summary>
        /// These fields back the properties declared above. Amounts, pay state, order type and
        /// creation date start null, and Id starts at 0.
        /// </summary>
        private long _id;
        private string _groupdetailcode;
        private string _teamnum;
        private string _productcode;
        private string _orderscode;
        private int? _orderstype;
        private decimal? _totalaccounts;
        private decimal? _totalpaid;
        private int? _paystate;
        private Guid _createdby;
        private DateTime? _createddate;
        #endregion Model
    }
}
