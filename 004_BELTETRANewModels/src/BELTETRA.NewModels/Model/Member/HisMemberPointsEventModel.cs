/*
 * Carries one points record as a mutable bag of values: each property reads and writes its own
 * private field with no checks or conversion, so whatever a caller assigns is read back unchanged.
 * Nullable properties can report that no value was set. Id, Points and CreatedDate are plain value
 * types and start at 0, 0 and DateTime.MinValue until assigned. PointSourceName holds a
 * SysDictionary object beside the numeric Source, and nothing here keeps the two in step.
 */
using System;
using BELTETRA.Core.Tools;

namespace BELTETRA.NewModels.Model.Member
{
    public class HisMemberPointsEventModel
    {
        private long _id;
        private string _accountid;
        private int? _memberid;
        /// <summary>
        /// Non-nullable, so an instance that was never filled reports 0 points rather than no
        /// value; negative values are stored as given, since the setter does no checking.
        /// </summary>
        private int _points;
        private int? _source;
        private int? _isvalid;
        private string _orderscode;
        private string _productcode;
        private decimal? _amount;
        private int? _isuse;
        private string _remark;
        private DateTime? _vailddate;
        private DateTime? _usedate;
        private string _createdby;
        /// <summary>
        /// Unlike the other dates here this one can't be null, so a record that was never filled
        /// shows DateTime.MinValue.
        /// </summary>
        private DateTime _createddate;
        private SysDictionary _pointSourceNama;
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }


        public string AccountId
        {
            get { return this._accountid; }
            set { this._accountid = value; }
        }


        public int? Memberid
        {
            get { return this._memberid; }
            set { this._memberid = value; }
        }


        public int Points
        {
            get { return this._points; }
            set { this._points = value; }
        }


        public int? Source
        {
            get { return this._source; }
            set { this._source = value; }
        }


        public int? IsValid
        {
            get { return this._isvalid; }
            set { this._isvalid = value; }
        }

        
        public string OrdersCode
        {
            get { return this._orderscode; }
            set { this._orderscode = value; }
        }


        public string ProductCode
        {
            get { return this._productcode; }
            set { this._productcode = value; }
        }


        public decimal? Amount
        {
            get { return this._amount; }
            set { this._amount = value; }
        }


        public int? IsUse
        {
            get { return this._isuse; }
            set { this._isuse = value; }
        }


        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }


        public DateTime? VaildDate
        {
            get { return this._vailddate; }
            set { this._vailddate = value; }
        }


        public DateTime? UseDate
        {
            get { return this._usedate; }
            set { this._usedate = value; }
        }


        public string CreatedBy
        {
            get { return this._createdby; }
            set { this._createdby = value; }
        }


        public DateTime CreatedDate
        {
            get { return this._createddate; }
            set { this._createddate = value; }
        }

        /// <summary>
        /// Backed by _pointSourceNama; setting Source doesn't update this object, and setting this
        /// doesn't update Source.
        /// </summary>
        public SysDictionary PointSourceName
        {
            get { return _pointSourceNama; }
            set { _pointSourceNama = value; }
        }
    }
}
