/*
 * Groups one CommContractModel, a PagedList of them and a name string into a single object derived
 * from BaseQModel, so a caller can pass them together.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// All fields start null and the list is never created here, so readers must null-check
    /// ContractList before iterating it.
    /// </summary>
    public class CommContractQModel : BELTETRA.QModel.BaseQModel
    {
        /// <summary>
        /// 规则模型
        /// </summary>
        private CommContractModel contract;
        /// <summary>
        /// 规则列表
        /// </summary>
        private PagedList<CommContractModel> contractList;
        /// <summary>
        /// 规则名称
        /// </summary>
        private string name;
        /// <summary>
        /// 规则模型
        /// </summary>
        public CommContractModel Contract
        {
            get { return contract; }
            set { contract = value; }
        }
        /// <summary>
        /// 规则列表
        /// </summary>
        public PagedList<CommContractModel> ContractList
        {
            get { return contractList; }
            set { contractList = value; }
        }
        /// <summary>
        /// 规则名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}
