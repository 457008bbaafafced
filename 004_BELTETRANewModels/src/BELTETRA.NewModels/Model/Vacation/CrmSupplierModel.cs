/*
 * Holds one supplier record as a serializable set of properties that callers fill and read. Most
 * properties only pass values through to private fields. Some of those fields sit beside their
 * property and the rest are grouped at the end of the class. IsAvlidValue and SettledTypeValue are
 * read-only. Each builds a display label from its integer code on every read, so the label always
 * matches the current code. The class has no methods whose call order matters.
 */
using BELTETRA.Core.Tools;
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>  
    /// 供应商 数据实体类  
    /// </summary>  
    [Serializable]
    public class CrmSupplierModel
    {
        /// <summary>
        /// DateTime.Now runs when the object is constructed, so a new instance already carries the
        /// local machine time. Code that loads a stored record must set CreateTime, or it keeps the
        /// load time.
        /// </summary>
        private System.DateTime _createtime = System.DateTime.Now;
        /// <summary>
        /// 供应商类型
        /// </summary>
        private int? supplierType;

        /// <summary>
        /// 供应商类型
        /// </summary>
        public int? SupplierType
        {
            get { return supplierType; }
            set { supplierType = value; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        private string mobilePhone;

        /// <summary>
        /// 手机
        /// </summary>
        public string MobilePhone
        {
            get { return mobilePhone; }
            set { mobilePhone = value; }
        }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public int SupplierId
        {
            // The backing field _supplierid is declared in the Model region at the end of the
            // class. It is a plain int, so an unset id reads as 0.
            set { _supplierid = value; }
            get { return _supplierid; }
        }
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SupplierCode
        {
            set { _suppliercode = value; }
            get { return _suppliercode; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            set { _suppliername = value; }
            get { return _suppliername; }
        }
        /// <summary>
        /// 供应商英文名称
        /// </summary>
        public string SupplierEName
        {
            set { _supplierename = value; }
            get { return _supplierename; }
        }
        /// <summary>
        /// 供应商联系人
        /// </summary>
        public string ChargerName
        {
            set { _chargername = value; }
            get { return _chargername; }
        }
        /// <summary>
        /// 办公电话
        /// </summary>
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax
        {
            set { _fax = value; }
            get { return _fax; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address
        {
            set { _address = value; }
            get { return _address; }
        }
        /// <summary>
        /// 是否有效0有效，1无效, 2 无合同, 3 合同无效
        /// </summary>
        public int IsAvlid
        {
            // Any int is accepted with no range check. Only 0 to 3 get a label in IsAvlidValue.
            set { _isavlid = value; }
            get { return _isavlid; }
        }
        /// <summary>
        /// 是否有效0有效，1无效, 2 无合同, 3 合同无效
        /// </summary>
        public string IsAvlidValue
        {
            get
            {
                // The codes are tested in order. For example, IsAvlid = 2 fails the first two
                // tests and returns "无合同" (no contract). A fresh instance has 0 and reads "有效"
                // (valid). Codes outside 0 to 3, such as -1 or 4, return an empty string, never
                // null.
                if (IsAvlid == 0)
                    return "有效";
                if (IsAvlid == 1)
                    return "无效";
                if (IsAvlid == 2)
                    return "无合同";
                if (IsAvlid == 3)
                    return "合同无效";
                return "";
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public Guid CreateBy
        {
            set { _createby = value; }
            get { return _createby; }
        }
        /// <summary>
        /// 创建时间,默认为系统当前时间
        /// </summary>
        public DateTime CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        /// <summary>
        /// 供应商状态
        /// </summary>
        private int selIsAvlid;

        /// <summary>
        /// 供应商状态
        /// </summary>
        public int SelIsAvlid
        {
            // SelIsAvlid has its own field. Setting it does not change IsAvlid, and setting
            // IsAvlid does not change it.
            get { return selIsAvlid; }
            set { selIsAvlid = value; }
        }
        /// <summary>
        /// Nothing in this class derives SupplierTypeValue from SupplierType. Code that sets one
        /// has to fill the other itself.
        /// </summary>
        private BELTETRA.Core.Tools.SysDictionary supplierTypeValue;

        public BELTETRA.Core.Tools.SysDictionary SupplierTypeValue
        {
            get { return supplierTypeValue; }
            set { supplierTypeValue = value; }
        }
        /// <summary>
        /// 合同开始日期
        /// </summary>
        private string startDate;

        /// <summary>
        /// 合同开始日期
        /// </summary>
        public string StartDate
        {
            // Contract dates are kept as raw text with no parsing or format check. Comparing
            // StartDate with EndDate here is a string comparison unless the caller parses them.
            get { return startDate; }
            set { startDate = value; }
        }
        /// <summary>
        /// 合同过期日期
        /// </summary>
        private string endDate;

        /// <summary>
        /// 合同过期日期
        /// </summary>
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        /// <summary>
        /// 结算方式
        /// </summary>
        private int settledType;

        /// <summary>
        /// 结算方式
        /// </summary>
        public int SettledType
        {
            // Unset, SettledType is 0, which SettledTypeValue maps to an empty string.
            get { return settledType; }
            set { settledType = value; }
        }
        /// <summary>
        /// 结算方式
        /// </summary>
        public string SettledTypeValue
        {
            get 
            {
                // Codes 1 to 4 map to monthly (月结), quarterly (季结), weekly (周结) and cash (现结)
                // settlement. For example, SettledType = 3 returns "周结", while 0 or 5 returns "".
                if (SettledType == 1)
                    return "月结";
                if (SettledType == 2)
                    return "季结";
                if (SettledType == 3)
                    return "周结";
                if (SettledType == 4)
                    return "现结";
                return "";
            }
        }
        #region Model
        /// <summary>
        /// These fields back the properties declared above. Until set, they hold 0 or null.
        /// </summary>
        private int _supplierid;
        private string _suppliercode;
        private string _suppliername;
        private string _supplierename;
        private string _chargername;
        private string _phone;
        private string _fax;
        private string _address;
        private int _isavlid;
        private Guid _createby;
        #endregion Model
    }
}
