/*
 * Bundles account-accounting detail results for a query on top of BaseQModel: one
 * CommTermTaxonomyDetailModel, a list of them, and an int Total. Total is its own field and is not
 * taken from List.Count. A paged list can therefore carry an overall count larger than its length.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;
using System;
using System.Collections.Generic;

namespace BELTETRA.NewModels.QModel.Vacation
{
    [Serializable]
    public class CommTaxonomyQModel : BaseQModel
    {
        /// <summary>
        /// 帐户核算Model
        /// </summary>
        private CommTermTaxonomyDetailModel taxonomyModel;
        public CommTermTaxonomyDetailModel TaxonomyModel
        {
            get { return taxonomyModel; }
            set { taxonomyModel = value; }
        }
        /// <summary>
        /// 帐户核算ModelList
        /// </summary>
        private IList<CommTermTaxonomyDetailModel> list;
        /// <summary>
        /// The list starts null rather than empty until a caller assigns it.
        /// </summary>
        public IList<CommTermTaxonomyDetailModel> List
        {
            get { return list; }
            set { list = value; }
        }
        /// <summary>
        /// 帐户核算统计
        /// </summary>
        private int total;
        public int Total
        {
            get { return total; }
            set { total = value; }
        }
    }
}
