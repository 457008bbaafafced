/*
 * Records one use of a member's travel card: the amount taken, its kind, the order and card it
 * belongs to, who made the transaction and the balance afterwards. Like the other models it only
 * holds values and has no logic. Numeric codes sit next to the objects or strings that describe
 * them, and the class fills in neither from the other, so the caller must set both.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.MemTravelCard
{
	/// <summary>
	/// MemTravelCardExpendHistory:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class MemTravelCardExpendHistoryModel
	{
		public MemTravelCardExpendHistoryModel()
		{}
        #region Model
        private long _id;
        /// <summary>
        /// ProductType takes the two codes listed on the property, 1 or 2. An unset instance reads
        /// 0, which is neither.
        /// </summary>
        private int _producttype;
        private decimal _usedcardprice;
        private DateTime _expenddate;
        private string _remark;
        private string _accountid;
        /// <summary>
        /// OperateBy is a non-nullable Guid, so an unset operator is Guid.Empty, while OperateDate
        /// can be null.
        /// </summary>
        private Guid _operateby;
        private DateTime? _operatedate;
        /// <summary>
        /// AccountBalance is nullable but TravelCardBalance below is not. Only AccountBalance can
        /// express "balance unknown"; an unset TravelCardBalance simply reads 0.
        /// </summary>
        private decimal? _accountbalance;
        private string _orderscode;
        private string _cardnum;
        public long Id
        {
            set{ _id=value;}
            get{return _id;}
        }
        /// <summary>
        /// 消费金额类型：1：抵扣金额，2：返现金额
        /// </summary>
        public int ProductType
        {
            set{ _producttype=value;}
            get{return _producttype;}
        }
        /// <summary>
        /// 每次消费卡金额
        /// </summary>
        public decimal UsedCardPrice
        {
            set{ _usedcardprice=value;}
            get{return _usedcardprice;}
        }
        /// <summary>
        /// 消费日期
        /// </summary>
        public DateTime ExpendDate
        {
            set{ _expenddate=value;}
            get{return _expenddate;}
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set{ _remark=value;}
            get{return _remark;}
        }
        /// <summary>
        /// 交易账户
        /// </summary>
        public string AccountId
        {
            set{ _accountid=value;}
            get{return _accountid;}
        }
        /// <summary>
        /// 交易人
        /// </summary>
        public Guid OperateBy
        {
            set{ _operateby=value;}
            get{return _operateby;}
        }
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime? OperateDate
        {
            set{ _operatedate=value;}
            get{return _operatedate;}
        }
        /// <summary>
        /// 交易后的账户余额
        /// </summary>
        public decimal? AccountBalance
        {
            set{ _accountbalance=value;}
            get{return _accountbalance;}
        }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrdersCode
        {
            set{ _orderscode=value;}
            get{return _orderscode;}
        }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNum
        {
            set{ _cardnum=value;}
            get{return _cardnum;}
        }



        private decimal _travelcardbalance;
        /// <summary>
        /// 旅游卡余额
        /// </summary>
        public decimal TravelCardBalance
        {
            set{ _travelcardbalance=value;}
            get{return _travelcardbalance;}
        }
        
        private string _mobile;
        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile
        {
            set{ _mobile=value;}
            get{return _mobile;}
        }


        /// <summary>
        /// ProductTypeName holds a SysDictionary object rather than a name string, and it is not
        /// looked up from ProductType; it stays null unless a caller sets it.
        /// </summary>
        private SysDictionary _producttypesd;
        public SysDictionary ProductTypeName
        {
            get { return _producttypesd; }
            set { _producttypesd = value; }
        }



        private string _deductno;
        /// <summary>
        /// 专属折扣编号
        /// </summary>
        public string DeductNo
        {
            get { return _deductno; }
            set { _deductno = value; }
        }


        #endregion Model
	}
}
