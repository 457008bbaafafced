/*
 * Looks up distributor data for receivables work on orders. The one method hands the code to a new
 * CrmDistributorsService and returns its model.
 */
using BELTETRA.Persistence;
using BELTETRA.Core.Tools;
using BELTETRA.Biz.Vacation.FinancialManager;
using BELTETRA.NewModels.Model;
using System.Data.SqlTypes;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 收款管理，分销商收款[Distributors Receivables]
    /// </summary>
    public class DistributorsOrdersService : BaseService<VT_Orders>
    {
        /// <summary>
        /// 根据编码获取分销商
        /// </summary>
        public CrmDistributorsModel GetDistributorsByCode(string code)
        {
            var service = new CrmDistributorsService();
            return service.GetModelByCode(code);
        }
    }
}
