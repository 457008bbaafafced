/*
 * Describes one detail sub-order type: its code, name, owning department code, remark, validity
 * flag and sort key, plus department and main type names. It has no [Serializable] attribute and
 * no explicit constructor. Its SubOrdersDetailCode is the value that SubOrders_RelevanceModel
 * stores to tie a detail type to a main type.
 */
namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// V_SubOrdersDetail:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class SubOrdersDetailModel
    {

        #region Model

        private long _Id;
        private string _SubOrdersDetailCode;
        private string _SubOrdersName;
        private string _Deparmentcode;
        private string _remark;
        /// <summary>
        /// Isvalid uses 1 for valid and 2 for invalid. It is nullable, so it can also hold null or
        /// 0, and those match neither code.
        /// </summary>
        private int? _isvalid;
        /// <summary>
        /// XmlKey is the sort field. It can be null, and then the row's position depends on how the
        /// reading query orders nulls.
        /// </summary>
        private int? _xmlkey;
        /// <summary>
        /// DepartmentName and SubOrdersTypeName are names carried next to the codes; neither is
        /// looked up from Deparmentcode or from any other code in this class.
        /// </summary>
        private string _departmentname;
        private string _subordersTypename;
        /// <summary>
        /// 自增ID
        /// </summary>
        public long Id
        {
            set { _Id = value; }
            get { return _Id; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        public string SubOrdersDetailCode
        {
            set { _SubOrdersDetailCode = value; }
            get { return _SubOrdersDetailCode; }
        }
        /// <summary>
        /// 次单据类型
        /// </summary>
        public string SubOrdersName
        {
            set { _SubOrdersName = value; }
            get { return _SubOrdersName; }
        }
        /// <summary>
        /// 专属部门code
        /// </summary>
        public string Deparmentcode
        {
            set { _Deparmentcode = value; }
            get { return _Deparmentcode; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 是否有效 1-有效 2-无效
        /// </summary>
        public int? Isvalid
        {
            set { _isvalid = value; }
            get { return _isvalid; }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public int? XmlKey
        {
            set { _xmlkey = value; }
            get { return _xmlkey; }
        }
        /// <summary>
        /// 专属部门
        /// </summary>
        public string DepartmentName
        {
            set { _departmentname = value; }
            get { return _departmentname; }
        }
        /// <summary>
        /// 主单据名称
        /// </summary>
        public string SubOrdersTypeName
        {
            set { _subordersTypename = value; }
            get { return _subordersTypename; }
        }



        #endregion Model

    }
}
