/*
 * A serializable record for one add-on product sold with a trip. It holds identifying codes, a
 * display name and remark, the resource code it draws on, two decimal prices, a type code, a line
 * type and a validity text. The class only stores values: it does no parsing and no price checks,
 * and nothing ties one field to another.
 */
using System;
using BELTETRA.Core;
namespace BELTETRA.NewModels.Model.Vacation
{
	/// <summary>
	/// 出游附加产品表对象
	/// </summary>
	[Serializable]
	public class HotSubjoinProductModel
	{
		public HotSubjoinProductModel()
		{ }


        #region Model

        private int _subjoinproductid;
        private string _subjoinproductcode;
        private string _subjoinproductname;
        private string _resourcescode;
        /// <summary>
        /// A non-nullable decimal, so an unset price reads as 0 and cannot be told apart from a
        /// product actually priced at 0.
        /// </summary>
        private decimal _subjoinproductprice;
        /// <summary>
        /// The validity is kept as a string, not a DateTime, so this class does no date parsing or
        /// validation. Any code that compares or sorts by this value must parse it first.
        /// </summary>
        private string _deadline;
        private string _remark;
        /// <summary>
        /// The product type is an int while LineType is a string, so the two codes must be compared
        /// with different types. An unset type reads as 0.
        /// </summary>
        private int _subjoinproducttype;
        private string _linetype;
        /// <summary>
        /// Kept as a separate decimal from _subjoinproductprice, and nothing here ties the two
        /// together. A record can hold a low price above the normal price, and each defaults to 0
        /// when unset.
        /// </summary>
        private decimal _subjoinProductDiJia;
        
        /// <summary>
        /// 附加产品表编号
        /// </summary>
        public int SubjoinProductId
        {
            set { _subjoinproductid = value; }
            get { return _subjoinproductid; }
        }
        /// <summary>
        /// 附加产品编码(ZFJCPBM)
        /// </summary>
        public string SubjoinProductCode
        {
            set { _subjoinproductcode = value; }
            get { return _subjoinproductcode; }
        }
        /// <summary>
        /// 附加产品名称
        /// </summary>
        public string SubjoinProductName
        {
            set { _subjoinproductname = value; }
            get { return _subjoinproductname; }
        }
        /// <summary>
        /// 资源编码
        /// </summary>
        public string ResourcesCode
        {
            set { _resourcescode = value; }
            get { return _resourcescode; }
        }
        /// <summary>
        /// 附加产品价格
        /// </summary>
        public decimal SubjoinProductPrice
        {
            set { _subjoinproductprice = value; }
            get { return _subjoinproductprice; }
        }
        /// <summary>
        /// 有效期(截止日期，线路期和长期有，目的地为有效期)
        /// </summary>
        public string Deadline
        {
            set { _deadline = value; }
            get { return _deadline; }
        }
        /// <summary>
        /// 备注(描述)
        /// </summary>
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 附加产品类型(ZFJCPTYPE)
        /// </summary>
        public int SubjoinProductType
        {
            set { _subjoinproducttype = value; }
            get { return _subjoinproducttype; }
        }
        /// <summary>
        /// 线路类型(LINETYPE)
        /// </summary>
        public string LineType
        {
            set { _linetype = value; }
            get { return _linetype; }
        }
        /// <summary>
        /// 附加产品低价
        /// </summary>
        public decimal SubjoinProductDiJia
        {
            set { _subjoinProductDiJia = value; }
            get { return _subjoinProductDiJia; }
        }

        #endregion Model


	}
}
