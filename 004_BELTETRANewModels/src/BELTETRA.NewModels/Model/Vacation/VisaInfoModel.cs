/*
 * Holds one visa product as a serializable record whose property names match their field names in
 * upper case. It carries prices, cost, validity dates, several nullable integer flags and
 * free-text day counts. The constructor does nothing, and every property is a one-line
 * pass-through to its field. CountryName is the only property not in that naming style and is
 * filled separately from COUNTRY.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>  
    /// 签证产品 数据实体类  
    /// </summary>  
    [Serializable]
    public class VisaInfoModel
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public VisaInfoModel() { }
        /// <summary>
        /// COM_ID
        /// </summary>
        public int COM_ID { get { return _com_id; } set { _com_id = value; } }
        /// <summary>
        /// REC_NO
        /// </summary>
        public string REC_NO { get { return _rec_no; } set { _rec_no = value; } }
        /// <summary>
        /// COUNTRY
        /// </summary>
        public string COUNTRY { get { return _country; } set { _country = value; } }
        /// <summary>
        /// CN_SUBJECT
        /// </summary>
        public string CN_SUBJECT { get { return _cn_subject; } set { _cn_subject = value; } }
        /// <summary>
        /// EN_SUBJECT
        /// </summary>
        public string EN_SUBJECT { get { return _en_subject; } set { _en_subject = value; } }
        /// <summary>
        /// PRICE1
        /// </summary>
        public decimal? PRICE1 { get { return _price1; } set { _price1 = value; } }
        /// <summary>
        /// PRICE2
        /// </summary>
        public decimal? PRICE2 { get { return _price2; } set { _price2 = value; } }
        /// <summary>
        /// COST
        /// </summary>
        public decimal? COST { get { return _cost; } set { _cost = value; } }
        /// <summary>
        /// CN_UNIT
        /// </summary>
        public string CN_UNIT { get { return _cn_unit; } set { _cn_unit = value; } }
        /// <summary>
        /// EN_UNIT
        /// </summary>
        public string EN_UNIT { get { return _en_unit; } set { _en_unit = value; } }
        /// <summary>
        /// S_DATE
        /// </summary>
        public DateTime? S_DATE { get { return _s_date; } set { _s_date = value; } }
        /// <summary>
        /// E_DATE
        /// </summary>
        public DateTime? E_DATE { get { return _e_date; } set { _e_date = value; } }
        /// <summary>
        /// NOTE
        /// </summary>
        public string NOTE { get { return _note; } set { _note = value; } }
        /// <summary>
        /// CAN_QUICK
        /// </summary>
        public int? CAN_QUICK { get { return _can_quick; } set { _can_quick = value; } }
        /// <summary>
        /// VISA_KIND
        /// </summary>
        public string VISA_KIND { get { return _visa_kind; } set { _visa_kind = value; } }
        /// <summary>
        /// STAY_DAYS
        /// </summary>
        public string STAY_DAYS { get { return _stay_days; } set { _stay_days = value; } }
        /// <summary>
        /// TRANSACT_DAYS
        /// </summary>
        public string TRANSACT_DAYS { get { return _transact_days; } set { _transact_days = value; } }
        /// <summary>
        /// IS_OPEN
        /// </summary>
        public int? IS_OPEN { get { return _is_open; } set { _is_open = value; } }
        /// <summary>
        /// NEED_EXAMINE
        /// </summary>
        public int? NEED_EXAMINE { get { return _need_examine; } set { _need_examine = value; } }
        /// <summary>
        /// OP_KEY
        /// </summary>
        public string OP_KEY { get { return _op_key; } set { _op_key = value; } }
        /// <summary>
        /// OP_USER
        /// </summary>
        public string OP_USER { get { return _op_user; } set { _op_user = value; } }
        /// <summary>
        /// OP_DATE
        /// </summary>
        public DateTime? OP_DATE { get { return _op_date; } set { _op_date = value; } }
        /// <summary>
        /// FAST_ONE_PRICE
        /// </summary>
        public decimal? FAST_ONE_PRICE { get { return _fast_one_price; } set { _fast_one_price = value; } }
        /// <summary>
        /// FAST_TWO_PRICE
        /// </summary>
        public decimal? FAST_TWO_PRICE { get { return _fast_two_price; } set { _fast_two_price = value; } }
        /// <summary>
        /// VALIDITY_DAYS
        /// </summary>
        public string VALIDITY_DAYS { get { return _validity_days; } set { _validity_days = value; } }
        /// <summary>
        /// INTERVIEW_METHOD
        /// </summary>
        public string INTERVIEW_METHOD { get { return _interview_method; } set { _interview_method = value; } }
        /// <summary>
        /// CUSTOMER_RANGE
        /// </summary>
        public string CUSTOMER_RANGE { get { return _customer_range; } set { _customer_range = value; } }
        /// <summary>
        /// TIPS
        /// </summary>
        public string TIPS { get { return _tips; } set { _tips = value; } }
        /// <summary>
        /// 国家名
        /// </summary>
        private string countryName;

        /// <summary>
        /// 国家名
        /// </summary>
        public string CountryName
        {
            // Nothing here derives CountryName from COUNTRY. Code that shows the name must set it,
            // or it reads null.
            get { return countryName; }
            set { countryName = value; }
        }
        #region Model
        /// <summary>
        /// COM_ID is a non-nullable int, so a missing value reads as 0 rather than null.
        /// </summary>
        private int _com_id;
        private string _rec_no;
        private string _country;
        private string _cn_subject;
        private string _en_subject;
        /// <summary>
        /// PRICE1, PRICE2 and COST are nullable, so null stays distinct from a price of 0. No
        /// relation between price and cost is enforced.
        /// </summary>
        private decimal? _price1;
        private decimal? _price2;
        private decimal? _cost;
        private string _cn_unit;
        private string _en_unit;
        /// <summary>
        /// S_DATE and E_DATE are nullable and are not checked against each other, so an end date
        /// before the start date is stored as given.
        /// </summary>
        private DateTime? _s_date;
        private DateTime? _e_date;
        private string _note;
        /// <summary>
        /// CAN_QUICK is a nullable int. This class defines no meaning for its values and does not
        /// link it to the fast prices.
        /// </summary>
        private int? _can_quick;
        private string _visa_kind;
        /// <summary>
        /// STAY_DAYS and TRANSACT_DAYS are strings. Numeric sorting or arithmetic needs parsing by
        /// the caller, because a text comparison puts "10" before "9".
        /// </summary>
        private string _stay_days;
        private string _transact_days;
        /// <summary>
        /// IS_OPEN and NEED_EXAMINE are nullable ints. Code that reads them must handle null as
        /// well as their numeric values.
        /// </summary>
        private int? _is_open;
        private int? _need_examine;
        private string _op_key;
        private string _op_user;
        /// <summary>
        /// OP_DATE is nullable and has no default, unlike a creation time filled at construction.
        /// </summary>
        private DateTime? _op_date;
        /// <summary>
        /// FAST_ONE_PRICE and FAST_TWO_PRICE are nullable and stored apart from PRICE1 and PRICE2.
        /// Nothing here picks between them.
        /// </summary>
        private decimal? _fast_one_price;
        private decimal? _fast_two_price;
        /// <summary>
        /// VALIDITY_DAYS is text like the other day counts, so the same parsing caution applies.
        /// </summary>
        private string _validity_days;
        private string _interview_method;
        private string _customer_range;
        private string _tips;
        #endregion Model
    }
}
