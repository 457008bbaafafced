/*
 * A paged query model for popular merged products. It carries one selected product and one page of
 * products, and the constructor sets the page size to 10.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 热门产品查询模型
    /// </summary>
    public class HotMergeProductQModel : BaseQModel
    {
        public HotMergeProductQModel()
        {
            // PagedSetting must already exist from the base constructor. The value 10 replaces any
            // base default, and callers can change it after construction.
            this.PagedSetting.PagedSize = 10;
        }
        /// <summary>
        /// 热门产品主表Entity
        /// </summary>
        private HotMergeProductModel hotMergeProduct;
        /// <summary>
        /// 热门产品列表
        /// </summary>
        private PagedList<HotMergeProductModel> hotMergeProductList;

        /// <summary>
        /// 热门产品主表Entity get set
        /// </summary>
        public HotMergeProductModel HotMergeProduct { get => hotMergeProduct; set => hotMergeProduct = value; }
        /// <summary>
        /// 热门产品合并表列表
        /// </summary>
        public PagedList<HotMergeProductModel> HotMergeProductList { get => hotMergeProductList; set => hotMergeProductList = value; }
    }
}
