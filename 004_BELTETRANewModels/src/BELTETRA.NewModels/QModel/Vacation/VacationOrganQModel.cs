/*
 * Pairs one VacationOrganModel with a PagedList of them on a BaseQModel, so a caller can carry a
 * single organisation and a page of organisations together. Both start null, and nothing here
 * creates the list or checks that OrganModel belongs to it.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.NewModels.QModel.Vacation
{
    public class VacationOrganQModel : BELTETRA.QModel.BaseQModel
    {
        /// <summary>
        /// 单位模型
        /// </summary>
        private VacationOrganModel organModel;
        /// <summary>
        /// 单位列表
        /// </summary>
        private PagedList<VacationOrganModel> organList;
        /// <summary>
        /// 单位模型
        /// </summary>
        public VacationOrganModel OrganModel
        {
            get { return organModel; }
            set { organModel = value; }
        }

        /// <summary>
        /// 单位列表
        /// </summary>
        public PagedList<VacationOrganModel> OrganList
        {
            get { return organList; }
            set { organList = value; }
        }
    }
}
