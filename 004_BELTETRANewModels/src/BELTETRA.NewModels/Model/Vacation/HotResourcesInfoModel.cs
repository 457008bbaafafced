/*
 * Holds one priced resource together with extra display and search slots. The first block of
 * fields is stored data behind plain properties. IsAvlid and IsFixed start at 1 through their
 * field initializers, and the constructor sets ResourcesType to -1, so a new instance is not type
 * 0. The SysDictionary properties and SupplierName are separate slots beside the coded values, and
 * nothing here fills them. The Search properties are nullable and stay null until a caller sets
 * them. Unlike its sibling models, this class carries no Serializable attribute.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// <para>Description:HotResourcesModel 数据实体。</para>
    /// <para>Module:BELTETRA.NewModel</para>
    /// <para>Version: 1.0 </para>
    /// <para>Create Date: 2015/8/24 16:53:14 星期一</para>
    /// </summary>
    public class HotResourcesModel
    {
        private int _resourcesid;
        private string _resourcescode;
        private int _resourcestype;
        private string _supplier;
        private decimal _reserveprice;
        private DateTime _activebegintime;
        private DateTime _activeendtime;
        private Guid _createby;
        private DateTime _createtime;
        /// <summary>
        /// Initialised to 1, so a fresh instance reads IsAvlid as 1 without any setter call;
        /// IsFixed gets its 1 the same way.
        /// </summary>
        private int _isavlid = 1;


        /// <summary>
        /// Deposit, ChildrenPrice and OldManPrice are nullable while ReservePrice is not, so only
        /// ReservePrice always has a value, which is 0 until set.
        /// </summary>
        private decimal? _deposit;

        private decimal? _childrenprice;

        private int? _currency;

        private int _isfixed = 1;

        private decimal? _oldmanprice;

        /// <summary>
        /// Non-nullable and 0 until set, so multiplying a price by it before assignment yields 0
        /// (for example, 100 × 0 = 0).
        /// </summary>
        private decimal _exchange_rate;

        public HotResourcesModel()
        {
            // Sets -1 rather than leaving the default 0, so an instance whose type was never
            // assigned can be told apart from type 0.
            this.ResourcesType = -1;
        }
        public int ResourcesId
        {
            set { _resourcesid = value; }
            get { return _resourcesid; }
        }
        public string ResourcesCode
        {
            set { _resourcescode = value; }
            get { return _resourcescode; }
        }
        /// <summary>
        /// Auto-property initialised to an empty string, so unlike ResourcesCode and Supplier it
        /// never reads null unless null is assigned.
        /// </summary>
        public string ResourcesName { set; get; } = "";
        public int ResourcesType
        {
            set { _resourcestype = value; }
            get { return _resourcestype; }
        }
        public string Supplier
        {
            set { _supplier = value; }
            get { return _supplier; }
        }
        public decimal ReservePrice
        {
            set { _reserveprice = value; }
            get { return _reserveprice; }
        }
        public DateTime ActiveBeginTime
        {
            set { _activebegintime = value; }
            get { return _activebegintime; }
        }
        public DateTime ActiveEndTime
        {
            set { _activeendtime = value; }
            get { return _activeendtime; }
        }
        public Guid CreateBy
        {
            set { _createby = value; }
            get { return _createby; }
        }
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }

        /// <summary>
        /// 无效=0   有效=1
        /// </summary>
        public int IsAvlid
        {
            set { _isavlid = value; }
            get { return _isavlid; }
        }
        /// <summary>
        /// 押金
        /// </summary>
        public decimal? Deposit
        {
            set { _deposit = value; }
            get { return _deposit; }
        }
        /// <summary>
        /// 儿童价格
        /// </summary>
        public decimal? ChildrenPrice
        {
            set { _childrenprice = value; }
            get { return _childrenprice; }
        }
        /// <summary>
        /// 币种
        /// </summary>
        public int? Currency
        {
            set { _currency = value; }
            get { return _currency; }
        }

        /// <summary>
        /// 是否固定
        /// </summary>
        public int IsFixed
        {
            set { _isfixed = value; }
            get { return _isfixed; }
        }
        /// <summary>
        /// 老人的价格(仅用于门票类)
        /// </summary>
        public decimal? OldManPrice
        {
            set { _oldmanprice = value; }
            get { return _oldmanprice; }
        }
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal Exchange_rate
        {
            set { _exchange_rate = value; }
            get { return _exchange_rate; }
        }


        /// <summary>
        /// Set independently of ResourcesType, IsAvlid and Currency; assigning a code does not
        /// update the matching dictionary object, and the reverse is also true.
        /// </summary>
        public SysDictionary ResourceStypeName { set; get; }
        public SysDictionary IsAvlidName { set; get; }

        public SysDictionary CurrencyName { set; get; }

        //供应商名称
        public string SupplierName { set; get; }

        /// <summary>
        /// 排序提示,为空排前面
        /// </summary>
        public decimal? TopTips { set; get; }



        /// <summary>
        /// 参考价格
        /// PhyCode,IQueryable,<,>,<=,>=,==,!=,like,...
        /// </summary>
        public decimal? SearchReservePrice { set; get; }
        /// <summary>
        ///有效开始日期
        ///PhyCode,IQueryable,<,>,<=,>=,==,!=,like,...
        /// </summary>
        public DateTime? SearchActiveBeginTime { set; get; }
        /// <summary>
        /// 有效结束日期
        /// PhyCode,IQueryable,<,>,<=,>=,==,!=,like,...
        /// </summary>
        public DateTime? SearchActiveEndTime { set; get; }


    }
}
