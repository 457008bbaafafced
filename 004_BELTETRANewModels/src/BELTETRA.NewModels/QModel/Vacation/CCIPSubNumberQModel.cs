/*
 * A query model built on BaseQModel that pairs one CCIPSubNumberModel record with a paged list of
 * the same model. The single record and the paged list can travel together in one object.
 */
using BELTETRA.QModel;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 分机对外号码QModel
    /// </summary>
    public class CCIPSubNumberQModel : BaseQModel
    {
        private CCIPSubNumberModel _CCIPSubNumberModel;

        /// <summary>
        /// 分机对外号码实体
        /// </summary>
        public CCIPSubNumberModel CCIPSubNumberModel
        {
            set { _CCIPSubNumberModel = value; }
            get { return _CCIPSubNumberModel; }
        }

        /// <summary>
        /// This field has no initializer, so the list is null until assigned; callers must check it
        /// before reading items or paging data.
        /// </summary>
        private PagedList<CCIPSubNumberModel> _CCIPSubNumberModelList;

        /// <summary>
        /// 分机对外号码实体列表
        /// </summary>
        public PagedList<CCIPSubNumberModel> CCIPSubNumberModelList
        {
            set { _CCIPSubNumberModelList = value; }
            get { return _CCIPSubNumberModelList; }
        }



    }
}
