using System;

namespace BELTETRA.NewModels.Model.MemTravelCard
{
    /// <summary>
    /// MemTravelCardBuildInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class MemTravelCardBuildInfoModel
    {
        #region 属性集
        /// <summary>
        /// 自增量
        /// </summary>
        public long Id
        {
            // Because the class is [Serializable], serializers that work on fields store the
            // private fields such as _id by name. Renaming a field breaks data serialized before
            // the rename. Id is 0 until it is assigned.
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 制卡编号
        /// </summary>
        public string CardBuildCode
        {
            get { return _cardbuildcode; }
            set { _cardbuildcode = value; }
        }
        /// <summary>
        /// 卡类型(1:实名卡;2:非实名卡)
        /// </summary>
        public int CardType
        {
            // Only 1 and 2 are documented for CardType. The setter stores any int without checking
            // it.
            get { return _cardtype; }
            set { _cardtype = value; }
        }
        /// <summary>
        /// 公司Logo
        /// </summary>
        public string CompanyLogo
        {
            get { return _companylogo; }
            set { _companylogo = value; }
        }
        /// <summary>
        /// 面值
        /// </summary>
        public decimal ParValue
        {
            // ParValue, DiscountRate and SalesPrice are stored independently. Setting one never
            // recalculates the others, so callers must keep them consistent.
            get { return _parvalue; }
            set { _parvalue = value; }
        }
        /// <summary>
        /// 折扣率
        /// </summary>
        public decimal DiscountRate
        {
            get { return _discountrate; }
            set { _discountrate = value; }
        }
        /// <summary>
        /// 售价
        /// </summary>
        public decimal SalesPrice
        {
            get { return _salesprice; }
            set { _salesprice = value; }
        }
        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime ExpireDate
        {
            // An unset ExpireDate is DateTime.MinValue, not null.
            get { return _expiredate; }
            set { _expiredate = value; }
        }
        /// <summary>
        /// 适用范围
        /// </summary>
        public string ExpendArea
        {
            get { return _expendarea; }
            set { _expendarea = value; }
        }
        /// <summary>
        /// 卡数量
        /// </summary>
        public int CardCount
        {
            // CardCount is not derived from the serial range. For cards 1001 to 1100, only the
            // caller keeps it at 100.
            get { return _cardcount; }
            set { _cardcount = value; }
        }
        /// <summary>
        /// 卡起始号
        /// </summary>
        public int SerialNumStart
        {
            // SerialNumStart is not checked against SerialNumEnd, so a start above the end is
            // accepted.
            get { return _serialnumstart; }
            set { _serialnumstart = value; }
        }
        /// <summary>
        /// 卡截止号
        /// </summary>
        public int SerialNumEnd
        {
            get { return _serialnumend; }
            set { _serialnumend = value; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public Guid CreateBy
        {
            // An unassigned CreateBy is Guid.Empty.
            get { return _createby; }
            set { _createby = value; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createdate; }
            set { _createdate = value; }
        }
        /// <summary>
        /// 是否作废(0:正常
        /// </summary>
        public int IsValid
        {
            // Per its summary, 0 means normal. No other value is defined or rejected here.
            get { return _isvalid; }
            set { _isvalid = value; }
        }



        /// <summary>
        /// IsCheck, IsMake and IsReceive have no documented values and start at 0.
        /// </summary>
        public int IsCheck { get; set; }

        public int IsMake { get; set; }

        public int IsReceive { get; set; }
        #endregion

        /// <summary>
        /// 自增量
        /// </summary>
        private long _id;
        /// <summary>
        /// 制卡编号
        /// </summary>
        private string _cardbuildcode;
        /// <summary>
        /// 卡类型(1:实名卡;2:非实名卡)
        /// </summary>
        private int _cardtype;
        /// <summary>
        /// 公司Logo
        /// </summary>
        private string _companylogo;
        /// <summary>
        /// 面值
        /// </summary>
        private decimal _parvalue;
        /// <summary>
        /// 折扣率
        /// </summary>
        private decimal _discountrate;
        /// <summary>
        /// 售价
        /// </summary>
        private decimal _salesprice;
        /// <summary>
        /// 有效期
        /// </summary>
        private DateTime _expiredate;
        /// <summary>
        /// 适用范围
        /// </summary>
        private string _expendarea;
        /// <summary>
        /// 卡数量
        /// </summary>
        private int _cardcount;
        /// <summary>
        /// 卡起始号
        /// </summary>
        private int _serialnumstart;
        /// <summary>
        /// 卡截止号
        /// </summary>
        private int _serialnumend;
        /// <summary>
        /// 创建人
        /// </summary>
        private Guid _createby;
        /// <summary>
        /// 创建日期
        /// </summary>
        private DateTime _createdate;
        /// <summary>
        /// 是否作废(0:正常
        /// </summary>
        private int _isvalid;
    }
}
