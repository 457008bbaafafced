/*
 * Records the settlement cost of one resource for one traveller inside a sub-order, linking order,
 * sub-order, resource, traveller and supplier codes with the prices involved. Every member is a
 * simple get/set pair over a private field with no logic, so any rule about the values lives with
 * the code that fills or reads the object. AdjustPrice is the only nullable value.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    [Serializable]
    /// <summary>
    /// 旅客子订单资源结算价表Model
    /// </summary>
    public class VTTravellerCostModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public VTTravellerCostModel()
        {
        }
        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _relevanceCode;
        /// <summary>
        /// 项目编码
        /// </summary>
        public string RelevanceCode
        {
            get { return _relevanceCode; }
            set { _relevanceCode = value; }
        }

        private string _ordersCode;
        /// <summary>
        /// 订单编码
        /// </summary>
        public string OrdersCode
        {
            get { return _ordersCode; }
            set { _ordersCode = value; }
        }

        private string _orderDetailCode;
        /// <summary>
        /// 子订单编码
        /// </summary>
        public string OrderDetailCode
        {
            get { return _orderDetailCode; }
            set { _orderDetailCode = value; }
        }

        private string _resourcesCode;
        /// <summary>
        /// 资源编码
        /// </summary>
        public string ResourcesCode
        {
            get { return _resourcesCode; }
            set { _resourcesCode = value; }
        }

        private string _resourcesName;
        /// <summary>
        /// 资源名称
        /// </summary>
        public string ResourcesName
        {
            get { return _resourcesName; }
            set { _resourcesName = value; }
        }

        /// <summary>
        /// The setter stores whatever it is given at any time, so keeping this price unchanged once
        /// it is confirmed is left to the calling code.
        /// </summary>
        private decimal _settlementPrice;
        /// <summary>
        /// 结算价（确定后，不可更改）
        /// </summary>
        public decimal SettlementPrice
        {
            get { return _settlementPrice; }
            set { _settlementPrice = value; }
        }

        /// <summary>
        /// Nullable so that no adjustment (null) stays distinct from an adjustment of 0. Readers
        /// must check HasValue before doing arithmetic, because adding a null decimal? to 100m
        /// yields null rather than 100.
        /// </summary>
        private decimal? _adjustPrice;
        /// <summary>
        /// 调整价
        /// </summary>
        public decimal? AdjustPrice
        {
            get { return _adjustPrice; }
            set { _adjustPrice = value; }
        }

        private string _travellerCode;
        /// <summary>
        /// 旅客编码
        /// </summary>
        public string TravellerCode
        {
            get { return _travellerCode; }
            set { _travellerCode = value; }
        }

        /// <summary>
        /// Stored as a plain int, so values outside the listed 1 to 3 codes are accepted, and a
        /// fresh object reads 0, which matches none of them.
        /// </summary>
        private int _requestPayoutStatus;
        /// <summary>
        /// 请款状态 1.未申请   2.财务申请中 3.申请支出已通过(下拉字段)
        /// </summary>
        public int RequestPayoutStatus
        {
            get { return _requestPayoutStatus; }
            set { _requestPayoutStatus = value; }
        }

        private string _supplierCode;
        /// <summary>
        ///  供应商编码
        /// </summary>
        public string SupplierCode
        {
            get { return _supplierCode; }
            set { _supplierCode = value; }
        }

        private string _supplierName;
        /// <summary>
        ///  供应商名称
        /// </summary>
        public string SupplierName
        {
            get { return _supplierName; }
            set { _supplierName = value; }
        }

        /// <summary>
        /// The default int is 0, so a new instance counts as invalid under the 1/0 scheme until it
        /// is set to 1.
        /// </summary>
        private int _isAvlid;
        /// <summary>
        /// 是否有效 1.有效0无效
        /// </summary>
        public int IsAvlid
        {
            get { return _isAvlid; }
            set { _isAvlid = value; }
        }
    }
}
