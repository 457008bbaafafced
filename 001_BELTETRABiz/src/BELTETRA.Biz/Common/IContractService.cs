/*
 * Adds contract operations to the generic IBaseService CRUD: lookups by ContractQModel query,
 * paged and full lists, add, update, and setting the validity flag by id.
 */
using System.Collections.Generic;
using BELTETRA.Model.Common;
using BELTETRA.Core;
using BELTETRA.Model;
using BELTETRA.QModel.Common;
namespace BELTETRA.Biz.Common
{
    public interface IContractService : IBaseService<ContractModel, int>
    {
        ContractModel GetContract(ContractQModel qModel);
        PagedList<ContractModel> GetPagedContracts(ContractQModel qModel);
        IList<ContractModel> GetContracts(ContractQModel qModel);
        int AddContract(ContractModel model);
        int UpdateContract(ContractModel model);
        int MarkContractIsValid(int id, int isValid);
        ContractModel GetRecentContract(ContractQModel qModel);
    }
}
