/*
 * Holds one topic tag's statistics as a plain serializable record: its name, product count,
 * attention count, satisfaction score and two order counts. Each value sits in a private field
 * behind a get/set property, with no checks, derivation or defaults beyond each type's zero value.
 */
using System;

namespace BELTETRA.NewModels.Model.Vacation
{
    /// <summary>
    /// 分享资讯主题 Model
    /// </summary>
    [Serializable]
    public class HotInformationMotifModel
    {
        #region Model
        /// <summary>
        /// Because the class is [Serializable], formatter-based serialization writes these private
        /// fields by name, so renaming one changes the serialized shape.
        /// </summary>
        private long _id;
        private string _tagname;
        private int _tagproductsnum;
        private int _tagattention;
        /// <summary>
        /// _tagpleased is a decimal, so a satisfaction value such as 4.35 is stored exactly; no
        /// range is enforced on it.
        /// </summary>
        private decimal _tagpleased;
        private int _ordersnum;
        private int _allordernum;
        public long Id
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 主题标签
        /// </summary>
        public string TagName
        {
            set { _tagname = value; }
            get { return _tagname; }
        }
        /// <summary>
        /// 标签产品数
        /// </summary>
        public int TagProductsNum
        {
            set { _tagproductsnum = value; }
            get { return _tagproductsnum; }
        }
        /// <summary>
        /// 关注数
        /// </summary>
        public int TagAttention
        {
            set { _tagattention = value; }
            get { return _tagattention; }
        }
        /// <summary>
        /// 满意度
        /// </summary>
        public decimal TagPleased
        {
            set { _tagpleased = value; }
            get { return _tagpleased; }
        }
        /// <summary>
        /// 订单
        /// </summary>
        public int OrdersNum
        {
            set { _ordersnum = value; }
            get { return _ordersnum; }
        }
        /// <summary>
        /// 累积订单
        /// </summary>
        public int AllOrderNum
        {
            set { _allordernum = value; }
            get { return _allordernum; }
        }
        #endregion Model
    }
}
