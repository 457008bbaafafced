/*
 * Holds one traveller's insurance line on an order. It contains the stored columns (codes, price,
 * quantity, amount, state and dates), followed by joined display fields such as traveller name,
 * group number, product name and payment state. Most stored numbers and dates are nullable, so an
 * absent column can stay null. TravelDays, PayState and TramState are plain ints that read 0 when
 * unset. Every property is a bare accessor and nothing is computed, so whoever loads the record
 * must set Amount, StateName and PayStateName consistently. Unlike the other models in this
 * folder, the class carries no [Serializable] attribute.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// VtTravellerInsurance:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class VtTravellerInsuranceModel
    {
        public VtTravellerInsuranceModel()
        { }
        #region Model
        /// <summary>
        /// Id is a long, wider than the int keys of the other models in this folder.
        /// </summary>
        private long _id;
        private string _travellerinsurancecode;
        private string _orderscode;
        private string _travellercode;
        private string _subjoinproductcode;
        /// <summary>
        /// Price, Number and Amount are stored separately, and Amount is never recomputed as Price
        /// times Number. For example, Price 50 and Number 3 can sit beside any Amount the caller
        /// assigns.
        /// </summary>
        private decimal? _price;
        private int? _number;
        private decimal? _amount;
        /// <summary>
        /// This is a nullable state code. Its display form lives in StateName, which this class
        /// never derives from it.
        /// </summary>
        private int? _state;
        private string _insurancenum;
        /// <summary>
        /// These dates are nullable, so a missing BuyDate, CreatedDate or ModifiedDate stays null
        /// instead of becoming DateTime.MinValue.
        /// </summary>
        private DateTime? _buydate;
        private DateTime? _createddate;
        private DateTime? _modifieddate;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 游客保险编号
        /// </summary>
        public string TravellerInsuranceCode
        {
            set { _travellerinsurancecode = value; }
            get { return _travellerinsurancecode; }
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
        /// 游客编号
        /// </summary>
        public string TravellerCode
        {
            set { _travellercode = value; }
            get { return _travellercode; }
        }
        /// <summary>
        /// 附加产品编号
        /// </summary>
        public string SubjoinProductCode
        {
            set { _subjoinproductcode = value; }
            get { return _subjoinproductcode; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal? Price
        {
            set { _price = value; }
            get { return _price; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public int? Number
        {
            set { _number = value; }
            get { return _number; }
        }
        /// <summary>
        /// 总额
        /// </summary>
        public decimal? Amount
        {
            set { _amount = value; }
            get { return _amount; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int? State
        {
            set { _state = value; }
            get { return _state; }
        }
        public string InsuranceNum
        {
            set { _insurancenum = value; }
            get { return _insurancenum; }
        }
        /// <summary>
        /// 购买日期
        /// </summary>
        public DateTime? BuyDate
        {
            set { _buydate = value; }
            get { return _buydate; }
        }
        public DateTime? CreatedDate
        {
            set { _createddate = value; }
            get { return _createddate; }
        }
        public DateTime? ModifiedDate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }
        /// <summary>
        /// 状态名称
        /// </summary>
        private SysDictionary stateName;
        /// <summary>
        /// This is a dictionary-typed display field that is filled separately from State, so the
        /// two can disagree if only one is set.
        /// </summary>
        public SysDictionary StateName
        {
            get { return stateName; }
            set { stateName = value; }
        }
        /// <summary>
        /// 团号
        /// </summary>
        private string tramNum;
        public string TramNum
        {
            get { return tramNum; }
            set { tramNum = value; }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        private string productName;
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
        /// <summary>
        /// 游客姓名
        /// </summary>
        private string travellerName;
        public string TravellerName
        {
            get { return travellerName; }
            set { travellerName = value; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        private SysDictionary sexName;
        public SysDictionary SexName
        {
            get { return sexName; }
            set { sexName = value; }
        }
        /// <summary>
        /// 性别编号
        /// </summary>
        private int? travellerSex;
        /// <summary>
        /// The nullable sex code is paired with SexName, but the two are set independently.
        /// </summary>
        public int? TravellerSex
        {
            get { return travellerSex; }
            set { travellerSex = value; }
        }
        /// <summary>
        /// 证件号码
        /// </summary>
        private string cardNum;
        public string CardNum
        {
            get { return cardNum; }
            set { cardNum = value; }
        }
        /// <summary>
        /// 出生年月
        /// </summary>
        private DateTime? travellerBirthday;
        public DateTime? TravellerBirthday
        {
            get { return travellerBirthday; }
            set { travellerBirthday = value; }
        }
        /// <summary>
        /// 出团日期
        /// </summary>
        private DateTime? leaveDate;
        public DateTime? LeaveDate
        {
            get { return leaveDate; }
            set { leaveDate = value; }
        }
        /// <summary>
        /// 出团天数
        /// </summary>
        private int travelDays;
        /// <summary>
        /// This field is non-nullable, so an unset day count reads as 0 and cannot be told apart
        /// from a stored 0.
        /// </summary>
        public int TravelDays
        {
            get { return travelDays; }
            set { travelDays = value; }
        }
        /// <summary>
        /// 截止日期
        /// </summary>
        private DateTime? endDate;
        /// <summary>
        /// EndDate is separate from LeaveDate and TravelDays, and nothing here computes it from
        /// them.
        /// </summary>
        public DateTime? EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        /// <summary>
        /// 附加产品名称
        /// </summary>
        private string subjoinProductName;
        public string SubjoinProductName
        {
            get { return subjoinProductName; }
            set { subjoinProductName = value; }
        }
        /// <summary>
        /// 缴费状态编号
        /// </summary>
        private int payState;
        /// <summary>
        /// PayState and PayStateName are independent, and the name is a plain string, not looked up
        /// from the int.
        /// </summary>
        public int PayState
        {
            get { return payState; }
            set { payState = value; }
        }
        /// <summary>
        /// 缴费状态
        /// </summary>
        private string payStateName;
        public string PayStateName
        {
            get { return payStateName; }
            set { payStateName = value; }
        }
        /// <summary>
        /// 团状态
        /// </summary>
        private int tramState;
        /// <summary>
        /// The group state is a non-nullable int, so it reads 0 until assigned.
        /// </summary>
        public int TramState
        {
            get { return tramState; }
            set { tramState = value; }
        }
        #endregion Model


    }
}
