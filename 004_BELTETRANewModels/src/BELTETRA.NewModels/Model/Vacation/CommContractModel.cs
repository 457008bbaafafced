/*
 * Holds one contract record as plain get/set properties backed by private fields. Alongside the
 * raw columns it keeps three SysDictionary slots and a supplier name for display. Nothing in the
 * class validates or links values, so callers fill each property themselves. Only SettledTypeValue
 * derives anything: it turns the numeric settlement type into a fixed label. The class is marked
 * [Serializable], so every field, including the dictionary references, is part of a serialized
 * instance.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// CommContractModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CommContractModel
    {
        /// <summary>
        /// The constructor is empty. Numeric fields start at 0, DateTime fields at
        /// DateTime.MinValue and strings at null until a caller sets them.
        /// </summary>
        public CommContractModel()
        { }
        #region Model
        private int _contractid;
        private string _contractcode;
        private string _contractname;
        /// <summary>
        /// The contract period bounds are non-nullable DateTime, so an unset date reads as
        /// DateTime.MinValue rather than null. Nothing here checks that StartDate comes before
        /// EndDate.
        /// </summary>
        private DateTime _startdate;
        private DateTime _enddate;
        /// <summary>
        /// RecDate is held as a string, unlike the two DateTime bounds above, so no parsing or
        /// format check happens here.
        /// </summary>
        private string _recdate;
        private int _rectype;
        private string _recname;
        private int _settledtype;
        private int _currency;
        private string _bankaccount;
        private string _settledaccount;
        private string _settlednum;
        private string _contractpath;
        private string _distributorscode;
        private string _remark;
        private int _state;
        private int _contracttype;

        public int ContractId
        {
            set { _contractid = value; }
            get { return _contractid; }
        }
        public string ContractCode
        {
            set { _contractcode = value; }
            get { return _contractcode; }
        }
        public string ContractName
        {
            set { _contractname = value; }
            get { return _contractname; }
        }
        public DateTime StartDate
        {
            set { _startdate = value; }
            get { return _startdate; }
        }
        public DateTime EndDate
        {
            set { _enddate = value; }
            get { return _enddate; }
        }
        public string RecDate
        {
            set { _recdate = value; }
            get { return _recdate; }
        }
        /// <summary>
        /// This is a raw numeric code. The class does not tie it to RecTypeValue, so any readable
        /// form must be set there separately.
        /// </summary>
        public int RecType
        {
            set { _rectype = value; }
            get { return _rectype; }
        }
        public string RecName
        {
            set { _recname = value; }
            get { return _recname; }
        }
        /// <summary>
        /// This is the numeric settlement type read by SettledTypeValue below. Only the values 1 to
        /// 4 get a label.
        /// </summary>
        public int SettledType
        {
            set { _settledtype = value; }
            get { return _settledtype; }
        }
        /// <summary>
        /// This is a numeric currency code, kept apart from CurrencyValue. Setting one does not
        /// update the other.
        /// </summary>
        public int Currency
        {
            set { _currency = value; }
            get { return _currency; }
        }
        public string BankAccount
        {
            set { _bankaccount = value; }
            get { return _bankaccount; }
        }
        public string SettledAccount
        {
            set { _settledaccount = value; }
            get { return _settledaccount; }
        }
        public string SettledNum
        {
            set { _settlednum = value; }
            get { return _settlednum; }
        }
        public string ContractPath
        {
            set { _contractpath = value; }
            get { return _contractpath; }
        }
        public string DistributorsCode
        {
            set { _distributorscode = value; }
            get { return _distributorscode; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public int State
        {
            set { _state = value; }
            get { return _state; }
        }
        public int ContractType
        {
            set { _contracttype = value; }
            get { return _contracttype; }
        }

		/// <summary>
		/// This is a computed, read-only label. It compares SettledType with 1, 2, 3 and 4 in turn
		/// and returns the matching fixed text. For example, SettledType 3 fails the first two
		/// tests and returns the third label. A default instance with SettledType 0, or any value
		/// outside 1 to 4, gets an empty string, not null.
		/// </summary>
		public string SettledTypeValue
        {
            get
            {
                if (this.SettledType == 1)
                    return "月结";
                else if (this.SettledType == 2)
                    return "季结";
                else if (this.SettledType == 3)
                    return "周结";
                else if (this.SettledType == 4)
                    return "现结";
                else return "";
            }
        }
        //结算类型
        private SysDictionary settledType_Value;
        /// <summary>
        /// This is the dictionary entry for the settlement type. It is independent of SettledType
        /// and SettledTypeValue, so assigning it changes neither.
        /// </summary>
        public SysDictionary SettledType_Value
        {
            get { return settledType_Value; }
            set { settledType_Value = value; }
        }

        //合同甲方类型
        private SysDictionary recTypeValue;
        /// <summary>
        /// The dictionary entry for the contract party type is stored here without reference to
        /// RecType.
        /// </summary>
        public SysDictionary RecTypeValue
        {
            get { return recTypeValue; }
            set { recTypeValue = value; }
        }

        //币别
        private SysDictionary currencyValue;
        public SysDictionary CurrencyValue
        {
            get { return currencyValue; }
            set { currencyValue = value; }
        }

        /// <summary>
        /// 供应商/客户名
        /// </summary>
        private string supplierName;
        /// <summary>
        /// The supplier or customer name sits outside the column group above. It stays null unless
        /// a caller fills it.
        /// </summary>
        public string SupplierName
        {
            get { return supplierName; }
            set { supplierName = value; }
        }
        #endregion Model

    }
}
