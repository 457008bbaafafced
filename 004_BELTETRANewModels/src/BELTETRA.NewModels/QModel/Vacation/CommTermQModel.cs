/*
 * Query holder built on BaseQModel. TermModel carries the search input and IsNameLike selects the
 * destination-search mode. List and Total carry the results back. Total is a separate field and is
 * not taken from List.Count, so whatever fills the results sets it explicitly.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 体会专区游记搜索条件实体对象
    /// </summary>
    public class CommTermQModel : BaseQModel
    {
        #region 属性
        private CommTermModel _termModel;
        /// <summary>
        /// post参数实体
        /// </summary>
        public CommTermModel TermModel
        {
            get { return _termModel; }
            set { _termModel = value; }
        }
        /// <summary>
        /// List is null until assigned, so readers must handle null as well as an empty list.
        /// </summary>
        private IList<CommTermModel> _list;
        /// <summary>
        /// 体会专区游记集合
        /// </summary>
        public IList<CommTermModel> List
        {
            get { return _list; }
            set { _list = value; }
        }
        private int _total;
        /// <summary>
        /// 返回总数
        /// </summary>
        public int Total
        {
            get { return _total; }
            set { _total = value; }
        }

        /// <summary>
        /// IsNameLike defaults to false when unset.
        /// </summary>
        private bool _isNameLike;
        /// <summary>
        /// 体会专区目的地搜索用
        /// </summary>
        public bool IsNameLike
        {
            get { return _isNameLike; }
            set { _isNameLike = value; }
        }
        #endregion

    }
}
