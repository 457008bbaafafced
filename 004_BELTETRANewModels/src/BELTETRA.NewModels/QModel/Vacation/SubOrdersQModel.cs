/*
 * Serves as both a single row and a container of rows: each SubOrdersQModel carries flat values
 * for one entry and can also hold a list and a paged list of further SubOrdersQModel instances. It
 * extends BaseQModel and adds plain get/set properties over private fields, with no logic linking
 * them. Related objects (type, detail, relevance, department) sit beside their own code and name
 * strings. Setting either side leaves the other unchanged, so callers fill both when they need
 * both. Non-nullable fields start at 0 and nullable ones at null until assigned.
 */
using System;
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class SubOrdersQModel : BaseQModel
    {
        /// <summary>
        /// Self-typed: the list holds further SubOrdersQModel instances, each with its own
        /// SubOrdersList, so nothing here limits the depth of nesting; walk it only as deep as the
        /// caller filled it and stop at null.
        /// </summary>
        private List<SubOrdersQModel> _subOrders;
        private PagedList<SubOrdersQModel> _PageList_SubOrders;
        private SubOrdersTypeModel _SubOrdersType;
        private string _SubOrdersTypeCode;
        private string _SubOrdersTypeName;
        private SubOrdersDetailModel _SubOrdersDetail;
        private long _Id;
        private string _SubOrdersDetailCode;
        private string _SubOrdersName;
        private string _Deparmentcode;
        private string _remark;
        private int? _isvalid;
        private int? _xmlKey;
        private SubOrders_RelevanceModel _subOrders_Relevance;
        private string _SubOrders_RelevanceCode;
        private DepartmentModel _deparment;
        private string _DepartmentName;
        private string _OrderCode;
        private string _TeamNum;
        private string _Name;
        private string _DepartMent;
        private decimal _TotalAccounts;
        private DateTime? _LeaveDate;
        private DateTime? _CreateDate;
        private int _OrderDetailLevel;
        private DateTime? _printdate;
        private int _OrderSource;
        private string _CustormerName;
        private string _ProductName;
        private string _MemberName;
        private string _SubOrderType;
        private int? _TeamState;
        /// <summary>
        /// Empty constructor: all starting values are field defaults, so both list properties read
        /// null until assigned.
        /// </summary>
        public SubOrdersQModel()
        {
        }
        public List<SubOrdersQModel> SubOrdersList
        {
            get { return _subOrders; }
            set { _subOrders = value; }
        }
        public PagedList<SubOrdersQModel> PageSubOrdersList
        {
            get { return _PageList_SubOrders; }
            set { _PageList_SubOrders = value; }
        }

        /// <summary>
        /// Object form of the type; SubOrdersTypeCode and SubOrdersTypeName below are separate
        /// strings, not read from this object, so they can disagree with it.
        /// </summary>
        public SubOrdersTypeModel SubOrdersType
        {
            get { return _SubOrdersType; }
            set { _SubOrdersType=value; }
        }
        public string SubOrdersTypeCode
        {
            get { return this._SubOrdersTypeCode; }
            set { this._SubOrdersTypeCode = value; }
        }
        public string SubOrdersTypeName
        {
            get { return this._SubOrdersTypeName; }
            set { this._SubOrdersTypeName = value; }
        }
        public SubOrdersDetailModel SubOrdersDetail
        {
            get { return _SubOrdersDetail; }
            set { _SubOrdersDetail = value; }
        }
        public long Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public string SubOrdersDetailCode
        {
            get { return this._SubOrdersDetailCode; }
            set { this._SubOrdersDetailCode = value; }
        }
        public string SubOrdersName
        {
            get { return this._SubOrdersName; }
            set { this._SubOrdersName = value; }
        }
        public string Deparmentcode
        {
            get { return this._Deparmentcode; }
            set { this._Deparmentcode = value; }
        }
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }
        public int? Isvalid
        {
            get { return this._isvalid; }
            set { this._isvalid = value; }
        }
        
        public int? XmlKey
        {
            get { return this._xmlKey; }
            set { this._xmlKey = value; }
        }
         /// <summary>
         /// Stored as given; SubOrders_RelevanceCode is kept separately and is not synced with this
         /// object.
         /// </summary>
         public SubOrders_RelevanceModel SubOrders_Relevance
        {
            get { return _subOrders_Relevance; }
            set { _subOrders_Relevance = value; }
        }
        public string SubOrders_RelevanceCode
        {
            get { return this._SubOrders_RelevanceCode; }
            set { this._SubOrders_RelevanceCode = value; }
        }
        /// <summary>
        /// Returns the DepartmentModel object in _deparment; the similarly named DepartMent1 is a
        /// plain string backed by _DepartMent, and the two aren't linked.
        /// </summary>
        public DepartmentModel DepartMent
        {
            get { return _deparment; }
            set { _deparment = value; }
        }
        public string DepartmentName
        {
            get { return this._DepartmentName; }
            set { this._DepartmentName = value; }
        }
        public string OrderCode
        {
            get { return this._OrderCode; }
            set { this._OrderCode = value; }
        }
        public string TeamNum
        {
            get { return this._TeamNum; }
            set { this._TeamNum = value; }
        }
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
        /// <summary>
        /// String counterpart to the DepartMent object, stored independently; DepartmentName is a
        /// third separate string.
        /// </summary>
        public string DepartMent1
        {
            get { return this._DepartMent; }
            set { this._DepartMent = value; }
        }
        /// <summary>
        /// Non-nullable decimal, so an unset instance reports 0 rather than no value, unlike the
        /// nullable dates around it.
        /// </summary>
        public decimal TotalAccounts
        {
            get { return this._TotalAccounts; }
            set { this._TotalAccounts = value; }
        }
        public DateTime? LeaveDate
        {
            get { return this._LeaveDate; }
            set { this._LeaveDate = value; }
        }
        public DateTime? CreateDate
        {
            get { return this._CreateDate; }
            set { this._CreateDate = value; }
        }
        /// <summary>
        /// Plain int with no range check; a new instance reports 0.
        /// </summary>
        public int OrderDetailLevel
        {
            get { return this._OrderDetailLevel; }
            set { this._OrderDetailLevel = value; }
        }
        public DateTime? Printdate
        {
            get { return this._printdate; }
            set { this._printdate = value; }
        }
        /// <summary>
        /// Plain int that starts at 0; the setter accepts any integer.
        /// </summary>
        public int OrderSource
        {
            get { return this._OrderSource; }
            set { this._OrderSource = value; }
        }
        public string CustormerName
        {
            get { return this._CustormerName; }
            set { this._CustormerName = value; }
        }
        public string ProductName
        {
            get { return this._ProductName; }
            set { this._ProductName = value; }
        }
        public string MemberName
        {
            get { return this._MemberName; }
            set { this._MemberName = value; }
        }
        /// <summary>
        /// A string, separate from SubOrdersType and SubOrdersTypeCode; none of the three is
        /// derived from another.
        /// </summary>
        public string SubOrderType
        {
            get { return this._SubOrderType; }
            set { this._SubOrderType = value; }
        }
        /// <summary>
        /// Nullable, so null marks an unset state as distinct from 0.
        /// </summary>
        public int? TeamState
        {
            get { return this._TeamState; }
            set { this._TeamState = value; }
        }
        
    }
}
