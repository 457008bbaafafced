/*
 * Links one main sub-order type to one detail sub-order type by their code strings, under its own
 * relevance code. The link is only as good as the codes put into it: nothing here checks that
 * SubOrdersTypeCode or SubOrdersDetailCode name existing records. Id here is an int, while
 * SubOrdersDetailModel uses a long.
 */
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// V_SubOrders_Relevance:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	public class SubOrders_RelevanceModel
	{

        #region Model

        private int _Id;
        private string _SubOrders_RelevanceCode;
        private string _SubOrdersTypeCode;
        private string _SubOrdersDetailCode;
        /// <summary>
        /// 自增ID
        /// </summary>
		public int Id
		{
            set { _Id = value; }
            get { return _Id; }
		}
		/// <summary>
        /// 编码
		/// </summary>
        public string SubOrders_RelevanceCode
		{
            set { _SubOrders_RelevanceCode = value; }
            get { return _SubOrders_RelevanceCode; }
		}
		/// <summary>
        /// 主单据类型编号
		/// </summary>
        public string SubOrdersTypeCode
		{
            set { _SubOrdersTypeCode = value; }
            get { return _SubOrdersTypeCode; }
		}
		/// <summary>
        /// 次单据类型编号
		/// </summary>
        public string SubOrdersDetailCode
		{
            set { _SubOrdersDetailCode = value; }
            get { return _SubOrdersDetailCode; }
		}
        #endregion Model

	}
}
