/*
 * Represents one line of a vacation order. Lines can nest: LevelOrderDetailList holds further
 * details of the same type, and each line also carries its order, product, traveller, remark and
 * invoice objects. Most members are plain fields behind get/set properties with no checks. The
 * only computed member is OrderDetailTypeValue, which turns OrderDetailType into a label each time
 * it is read. Amounts, counts, profit and head counts are stored exactly as given, so the code
 * that builds an instance must fill them in.
 */
using System;
using System.Collections.Generic;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// Binary serialization writes the private fields, so their names and types must stay stable
    /// for saved data to load. Every object reachable through the reference properties below must
    /// also be serializable.
    /// </summary>
    [Serializable]
    public class VtOrdersDetailModel
    {
        /// <summary>
        /// 订单明细id
        /// </summary>
        private long _orderdetailid;
        public long OrderDetailId
        {
            get { return _orderdetailid; }
            set { _orderdetailid = value; }
        }

        /// <summary>
        /// 订单明细编号
        /// </summary>
        private string _orderdetailcode;
        public string OrderDetailCode
        {
            get { return _orderdetailcode; }
            set { _orderdetailcode = value; }
        }

        /// <summary>
        /// 订单编号
        /// </summary>
        private string _orderscode;
        public string OrdersCode
        {
            get { return _orderscode; }
            set { _orderscode = value; }
        }

        /// <summary>
        /// 产品编号
        /// </summary>
        private string _productcode;
        public string ProductCode
        {
            get { return _productcode; }
            set { _productcode = value; }
        }

        /// <summary>
        /// 团号
        /// </summary>
        private string _teamcode;
        public string TeamCode
        {
            get { return _teamcode; }
            set { _teamcode = value; }
        }

        /// <summary>
        /// 产品规则编号
        /// </summary>
        private string _productrulecode;
        public string ProductRuleCode
        {
            get { return _productrulecode; }
            set { _productrulecode = value; }
        }

        /// <summary>
        /// 订单明细级别(1一级2二级3游客)
        /// </summary>
        private int _orderdetaillevel;
        /// <summary>
        /// A plain int: the levels in the note are not enforced, and a line where it is never set
        /// reads 0.
        /// </summary>
        public int OrderDetailLevel
        {
            get { return _orderdetaillevel; }
            set { _orderdetaillevel = value; }
        }

        /// <summary>
        /// 订单明细类型(1结算项2税3折扣冲抵(优惠金额)4单房差(保留) 5签证加急费用 0游客明细类型)
        /// </summary>
        private int _orderdetailtype;
        /// <summary>
        /// OrderDetailTypeValue also reads this code, and has labels for only some of its values.
        /// </summary>
        public int OrderDetailType
        {
            get { return _orderdetailtype; }
            set { _orderdetailtype = value; }
        }
        /// <summary>
        /// 明细类型值
        /// </summary>
        public string OrderDetailTypeValue
        {
            // Computed on every read from OrderDetailType with no backing field. It therefore
            // always follows the current code and is not written by binary serialization. Codes 2,
            // 3, 4 and 5 map to 税, 折扣冲抵, 单房差 and 签证加急费用. For example, OrderDetailType = 4 returns
            // 单房差, while 1 or 0 returns an empty string.
            get
            {
                if (this.OrderDetailType == 2)
                {
                    return "税";
                }
                if(this.OrderDetailType == 3)
                {
                    return "折扣冲抵";
                }
                // Every branch returns, so this mix of if and else if still tests the codes in
                // order and stops at the first match.
                if (this.OrderDetailType == 4)
                {
                    return "单房差";
                }
                else if(this.OrderDetailType == 5)
                {
                    return "签证加急费用";
                }
                // Reached for every code without a label, so this text cannot tell code 1 or 0
                // apart from an unknown code.
                return "";
            }
        }

        /// <summary>
        /// 儿童数量
        /// </summary>
        private int? _childrennum;
        /// <summary>
        /// The three counts are nullable and independent, and nothing here adds them into
        /// Headcount. Summing them with + gives null if any one is unset: for example, 2 + null + 1
        /// is null.
        /// </summary>
        public int? ChildrenNum
        {
            get { return _childrennum; }
            set { _childrennum = value; }
        }

        /// <summary>
        /// 成人数量
        /// </summary>
        private int? _adultnum;
        public int? AdultNum
        {
            get { return _adultnum; }
            set { _adultnum = value; }
        }

        /// <summary>
        /// 老人数量
        /// </summary>
        private int? _oldnum;
        public int? OldNum
        {
            get { return _oldnum; }
            set { _oldnum = value; }
        }

        /// <summary>
        /// 人数，参见订单明细字段。保留
        /// </summary>
        private int? _headcount;
        public int? Headcount
        {
            get { return _headcount; }
            set { _headcount = value; }
        }

        /// <summary>
        /// 结算款
        /// </summary>
        private decimal _totalaccounts;
        /// <summary>
        /// Non-nullable, so a settlement or payable amount that was never set reads 0. TotalPaid
        /// and the other nullable amounts below read null until set.
        /// </summary>
        public decimal TotalAccounts
        {
            get { return _totalaccounts; }
            set { _totalaccounts = value; }
        }

        /// <summary>
        /// 应付金额
        /// </summary>
        private decimal _totalpayable;
        public decimal TotalPayable
        {
            get { return _totalpayable; }
            set { _totalpayable = value; }
        }

        /// <summary>
        /// 已付金额
        /// </summary>
        private decimal? _totalpaid;
        /// <summary>
        /// Nullable, so a difference such as TotalPayable - TotalPaid is null while this is unset;
        /// for example, 500 - null gives null. Use GetValueOrDefault() where an unset value should
        /// count as 0.
        /// </summary>
        public decimal? TotalPaid
        {
            get { return _totalpaid; }
            set { _totalpaid = value; }
        }

        /// <summary>
        /// 调整费
        /// </summary>
        private decimal? _totalpocket;
        public decimal? TotalPocket
        {
            get { return _totalpocket; }
            set { _totalpocket = value; }
        }

        /// <summary>
        /// 利润
        /// </summary>
        private decimal? _profit;
        /// <summary>
        /// Stored as given; nothing here derives it from the sell and cost prices.
        /// </summary>
        public decimal? Profit
        {
            get { return _profit; }
            set { _profit = value; }
        }

        /// <summary>
        /// 服务费
        /// </summary>
        private decimal? _servicecharge;
        public decimal? ServiceCharge
        {
            get { return _servicecharge; }
            set { _servicecharge = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// If never set, this reads DateTime.MinValue, whereas ModifiedDate reads null.
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? _modifieddate;
        public DateTime? ModifiedDate
        {
            get { return _modifieddate; }
            set { _modifieddate = value; }
        }

        /// <summary>
        /// 是否有效
        /// </summary>
        private int _isAvlid;
        /// <summary>
        /// A plain int with no fixed set of values checked here; a line where it is never set reads
        /// 0.
        /// </summary>
        public int IsAvlid
        {
            get { return _isAvlid; }
            set { _isAvlid = value; }
        }

        /// <summary>
        /// 出团日，所属团期
        /// </summary>
        private DateTime _leaveDate;
        /// <summary>
        /// Non-nullable here but DateTime? in VtResourceCheckModel, so copying from that model
        /// needs a null check before assigning.
        /// </summary>
        public DateTime LeaveDate
        {
            get { return _leaveDate; }
            set { _leaveDate = value; }
        }

        /// <summary>
        /// 产品类型(国际国内)
        /// </summary>
        private string _productType;
        /// <summary>
        /// A string here, while VtResourceCheckModel holds ProductType as int?, so moving the value
        /// between the two needs a conversion.
        /// </summary>
        public string ProductType
        {
            get { return _productType; }
            set { _productType = value; }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        private string _productName;
        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }
        private HotInformationModel _productmodel;
        /// <summary>
        /// This and the reference properties after it are null until assigned, so callers must
        /// check before dereferencing or iterating them.
        /// </summary>
        public HotInformationModel ProductModel
        {
            get => _productmodel;
            set => _productmodel = value;
        }
        private HotSubjoinProductModel _subjoinproduct;
        public HotSubjoinProductModel SubjoinProduct
        {
            get => _subjoinproduct;
            set => _subjoinproduct = value;
        }
        /// <summary>
        /// 部门编号
        /// </summary>
        private string _departmentcode;
        public string Departmentcode
        {
            get => _departmentcode;
            set => _departmentcode = value;
        }
        private IList<VtInteriorRemarkModel> _interremarklist;
        /// <summary>
        /// Null until assigned. A null list and an empty list are different states, and nothing
        /// here creates the list.
        /// </summary>
        public IList<VtInteriorRemarkModel> interRemarkList
        {
            get => _interremarklist;
            set => _interremarklist = value;
        }
        /// <summary>
        /// Holds the order object, while OrdersCode is a separate string; setting one does not
        /// update the other.
        /// </summary>
        private VtOrdersModel _vtordersmodel;
        /// <summary>
        /// 订单
        /// </summary>
        public VtOrdersModel VtOrdersModel
        {
            get { return this._vtordersmodel; }
            set { this._vtordersmodel = value; }
        }
		private VtInvoiceDeliveryModel _invoicedeliverymodel;
        public VtInvoiceDeliveryModel invoiceDeliveryModel
        {
            get => _invoicedeliverymodel;
            set => _invoicedeliverymodel = value;
        }
		private IList<VtTravellerModel> _travellerlist;
        public IList<VtTravellerModel> travellerList
        {
            get => _travellerlist;
            set => _travellerlist = value;
        }
		private IList<VtOrdersDetailModel> _levelorderdetaillist;
        /// <summary>
        /// Holds details of this same type, so lines can nest, and each nested item has its own
        /// LevelOrderDetailList. Nothing here limits the depth, so code that walks the tree
        /// recursively must handle a null list at every level.
        /// </summary>
        public IList<VtOrdersDetailModel> LevelOrderDetailList
        {
            get => _levelorderdetaillist;
            set => _levelorderdetaillist = value;
        }
		/// <summary>
        /// 操作内容
        /// </summary>
        private string _operatecontent;
        public string OperateContent
        {
            get => _operatecontent;
            set => _operatecontent = value;
        }
		/// <summary>
        /// 资源名称
        /// </summary>
        private string _resourcesname;
        public string ResourcesName
        {
            get => _resourcesname;
            set => _resourcesname = value;
        }
		/// <summary>
        /// 附加项名称
        /// </summary>
        private string _subjoinproductname;
        public string SubjoinProductName
        {
            get => _subjoinproductname;
            set => _subjoinproductname = value;
        }
		/// <summary>
        /// 明细类型名称
        /// </summary>
        private SysDictionary _orderdetailtypename;
        /// <summary>
        /// Set separately from OrderDetailType, so changing the code does not update this
        /// dictionary object. OrderDetailTypeValue, by contrast, is recomputed on each read.
        /// </summary>
        public SysDictionary OrderDetailTypeName
        {
            get => _orderdetailtypename;
            set => _orderdetailtypename = value;
        }
		/// <summary>
        /// 大床房/标准房
        /// </summary>
        private int? _fightroom;
        public int? FightRoom
        {
            get => _fightroom;
            set => _fightroom = value;
        }
		/// <summary>
        /// 游客
        /// </summary>
        private string _travellerCode;
        public string TravellerCode
        {
            get { return _travellerCode; }
            set { _travellerCode = value; }
        }
		
        private string _resourcesCode;
        public string ResourcesCode
        {
            get { return _resourcesCode; }
            set { _resourcesCode = value; }
        }
		
        /// <summary>
        /// 成人售价
        /// </summary>
        private decimal? _adultsellprice;
        /// <summary>
        /// The per-age sell and cost prices are nullable and stored as given. For example, AdultNum
        /// * AdultSellPrice with 2 adults and an unset price yields null, not 0.
        /// </summary>
        public decimal? AdultSellPrice
        {
            get { return _adultsellprice; }
            set { _adultsellprice = value; }
        }
		
        /// <summary>
        /// 成人成本价
        /// </summary>
        private decimal? _adultcostprice;
        public decimal? AdultCostPrice
        {
            get { return _adultcostprice; }
            set { _adultcostprice = value; }
        }
		
        /// <summary>
        /// 儿童售价（儿童售价）
        /// </summary>
        private decimal? _childrensellprice;
        public decimal? ChildrenSellPrice
        {
            get { return _childrensellprice; }
            set { _childrensellprice = value; }
        }
		
        /// <summary>
        /// 儿童成本价 儿童成本价
        /// </summary>
        private decimal? _childrencostprice;
        public decimal? ChildrenCostPrice
        {
            get { return _childrencostprice; }
            set { _childrencostprice = value; }
        }
		
        /// <summary>
        /// 老人售价 老人售价
        /// </summary>
        private decimal? _oldsellprice;
        public decimal? OldSellPrice
        {
            get { return _oldsellprice; }
            set { _oldsellprice = value; }
        }
		
        /// <summary>
        /// 老人成本价 老人成本价
        /// </summary>
        private decimal? _oldcostprice;
        public decimal? OldCostPrice
        {
            get { return _oldcostprice; }
            set { _oldcostprice = value; }
        }
		
        /// <summary>
        /// 备注
        /// </summary>
        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
		/// <summary>
        /// 子订单明细编号
        /// </summary>
        private string _subordersdetailcode;
        /// <summary>
        /// A plain code string; nothing here links it to the entries of LevelOrderDetailList.
        /// </summary>
        public string SubOrdersDetailCode
        {
            get => _subordersdetailcode;
            set => _subordersdetailcode = value;
        }
		/// <summary>
        /// 部门名称
        /// </summary>
        private string _departmentname;
        public string DepartmentName
        {
            get => _departmentname;
            set => _departmentname = value;
        }
		/// <summary>
        /// 订单明细名称
        /// </summary>
        private string _orderdetailname;
        /// <summary>
        /// Stored as given and independent of OrderDetailType.
        /// </summary>
        public string OrderDetailName
        {
            get => _orderdetailname;
            set => _orderdetailname = value;
        }
		/// <summary>
        /// 订单明细类型名称
        /// </summary>
        private string _detailtypename;
        /// <summary>
        /// Another stored label, independent of OrderDetailTypeValue and OrderDetailTypeName, so
        /// the three can disagree if only one is updated.
        /// </summary>
        public string DetailTypeName
        {
            get => _detailtypename;
            set => _detailtypename = value;
        }
		/// <summary>
        /// 团类型
        /// </summary>
        private string _suborderstypename;
        public string SubOrdersTypeName
        {
            get => _suborderstypename;
            set => _suborderstypename = value;
        }
		/// <summary>
        /// 代表订单明细可以走正常流程
        /// </summary>
        private int? _isnormalprocess;
        /// <summary>
        /// Nullable, so a test such as IsNormalProcess == 1 is false on a line where it was never
        /// set.
        /// </summary>
        public int? IsNormalProcess
        {
            get => _isnormalprocess;
            set => _isnormalprocess = value;
        }
    }
}
