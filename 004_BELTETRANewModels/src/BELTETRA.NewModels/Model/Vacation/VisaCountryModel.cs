/*
 * Carries one country row (codes, Chinese and English names, a continent id and operator details)
 * as nine independent get/set properties with no checks or derived values. The Serializable mark
 * means binary serialization writes the private underscore fields, so renaming a field changes the
 * stored form even if the property name stays.
 */
using System;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.Model.Vacation
{
    #region VisaCountryModel
    /// <summary>
    /// VisaCountryModel:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VisaCountryModel
    {
        public VisaCountryModel()
        { }
        #region  
        /// <summary>
        /// CODE and I_CODE are two separate code strings; nothing here ties one to the other or
        /// checks that either is unique.
        /// </summary>
        private string _code;
        public string CODE
        {
            set { _code = value; }
            get { return _code; }
        }

        private string _i_code;
        public string I_CODE
        {
            set { _i_code = value; }
            get { return _i_code; }
        }

        private string _cn_name;
        public string CN_NAME
        {
            set { _cn_name = value; }
            get { return _cn_name; }
        }

        private string _en_name;
        public string EN_NAME
        {
            set { _en_name = value; }
            get { return _en_name; }
        }

        private string _continent_id;
        public string CONTINENT_ID
        {
            set { _continent_id = value; }
            get { return _continent_id; }
        }

        private string _trav_key;
        public string TRAV_KEY
        {
            set { _trav_key = value; }
            get { return _trav_key; }
        }

        private string _op_key;
        public string OP_KEY
        {
            set { _op_key = value; }
            get { return _op_key; }
        }

        private string _op_user;
        public string OP_USER
        {
            set { _op_user = value; }
            get { return _op_user; }
        }

        /// <summary>
        /// The only non-string field; it is nullable, so an unrecorded date reads null instead of
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _op_date;
        public DateTime? OP_DATE
        {
            set { _op_date = value; }
            get { return _op_date; }
        }
        #endregion
    }
    #endregion
}
