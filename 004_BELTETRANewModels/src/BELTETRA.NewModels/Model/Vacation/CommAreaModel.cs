/*
 * Describes one area record with an id, code, name, pinyin, air code, numeric type and
 * string-based audit fields, and relates it to a parent through ParentCode, with ParentName
 * carried alongside, plus a DistrictCode. The same object can also act as a group: AreaModels
 * holds child CommAreaModel instances, so a caller can nest areas into a tree. ProductNum, Pleased
 * and Attention carry counts and a decimal score next to the area data. Nothing in the class
 * builds or checks these relations; ParentCode is never checked against any Code, and AreaModels
 * stays null until a list is assigned.
 */
using System;
using System.Collections.Generic;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// CommAreaModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class CommAreaModel
    {
        public CommAreaModel()
        { }
        #region Model
        private int _id;
        private string _code;
        private string _areaname;
        private string _parentcode;
        private string _districtcode;
        //差额判断父级城市名称
        private string _parentname;

        private string _pinyin;
        private string _aircode;
        private int _type;
        /// <summary>
        /// Audit fields here are strings with nullable dates, unlike the Guid and non-nullable
        /// DateTime pairs in other models, so an unset creation date reads as null.
        /// </summary>
        private string _createdby;
        private DateTime? _createddate;
        private string _modifiedby;
        private DateTime? _modifieddate;
        /// <summary>
        /// The explicit 0 matches the int default, so a newly constructed instance reports IsHot as
        /// 0 until a value is set.
        /// </summary>
        private int _ishot = 0;


        public int Id
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Code
        {
            set { _code = value; }
            get { return _code; }
        }
        public string AreaName
        {
            set { _areaname = value; }
            get { return _areaname; }
        }
        public string ParentCode
        {
            set { _parentcode = value; }
            get { return _parentcode; }
        }

        /// <summary>
        /// 父级城市名称
        /// </summary>
        public string ParentName
        {
            set { _parentname = value; }
            get { return _parentname; }
        }


        public string PinYin
        {
            set { _pinyin = value; }
            get { return _pinyin; }
        }
        /// <summary>
        /// AirCode
        /// </summary>
        public string AirCode
        {
            set { _aircode = value; }
            get { return _aircode; }
        }
        /// <summary>
        /// 0:国内
        /// </summary>
        public int Type
        {
            // Plain int with no range check, so any number is accepted and stored as given.
            set { _type = value; }
            get { return _type; }
        }
        public string CreatedBy
        {
            set { _createdby = value; }
            get { return _createdby; }
        }
        public DateTime? CreatedDate
        {
            set { _createddate = value; }
            get { return _createddate; }
        }
        public string ModifiedBy
        {
            set { _modifiedby = value; }
            get { return _modifiedby; }
        }
        public DateTime? ModifiedDate
        {
            set { _modifieddate = value; }
            get { return _modifieddate; }
        }


        public int IsHot
        {
            set { _ishot = value; }
            get { return _ishot; }
        }

        public string DistrictCode
        {
            set { _districtcode = value; }
            get { return _districtcode; }
        }

        #endregion Model
        /// <summary>
        /// 含有多个城市的列表
        /// </summary>
        private List<CommAreaModel> _areamodels;

        /// <summary>
        /// 含有多个城市的列表
        /// </summary>
        public List<CommAreaModel> AreaModels
        {
            // Returns the list reference itself, so a caller that adds to it changes this
            // instance's children directly. It is null until assigned, so iterate only after a
            // null check.
            get { return _areamodels; }
            set { _areamodels = value; }
        }

        private int _productnum;

        public int ProductNum
        {
            get { return _productnum; }
            set { _productnum = value; }
        }

        /// <summary>
        /// 人气值
        /// </summary>
        private decimal _pleased;

        /// <summary>
        /// 人气值
        /// </summary>
        public decimal Pleased
        {
            // Decimal rather than int, so fractional scores are kept without rounding.
            get { return _pleased; }
            set { _pleased = value; }
        }

        /// <summary>
        /// 关注人数
        /// </summary>
        private int _attention;

        /// <summary>
        /// 关注人数
        /// </summary>
        public int Attention
        {
            // Independent of Pleased; setting one never recomputes the other.
            get { return _attention; }
            set { _attention = value; }
        }

    }
}
