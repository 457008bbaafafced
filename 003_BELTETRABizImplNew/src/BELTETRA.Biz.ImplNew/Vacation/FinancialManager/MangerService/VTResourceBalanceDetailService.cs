/*
 * Writes and reads resource balance detail rows: Insert maps a model onto a new entity and commits
 * it, and GetList returns the rows for one draw code as models.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.FinancialManager.MangerService
{
    public class VTResourceBalanceDetailService : BaseService<VT_ResourceBalanceDetail>
    {
        public void Insert(VtResourceBalanceDetailModel model)
        {
            VT_ResourceBalanceDetail dal = new VT_ResourceBalanceDetail();
            AutoMapper.ToMap<VtResourceBalanceDetailModel, VT_ResourceBalanceDetail>(model, dal);
            _session.Add(dal);
            _session.SubmitChanges();
        }

        public IList<VtResourceBalanceDetailModel> GetList(string code)
        {
            // Filters on an exact ResourceDrawCode match and projects only four fields; the other
            // model properties keep their default values.
            IQueryable<VtResourceBalanceDetailModel> ResourceBalanceDetailModelList = _session.GetAll().Where(temp => temp.ResourceDrawCode == (code)).Select(temp => new VtResourceBalanceDetailModel
            {
                Id = temp.Id,
                ResourceDrawCode = temp.ResourceDrawCode,
                ResourceCheckCode = temp.ResourceCheckCode,
                OrdersCode = temp.OrdersCode
            });
            // The query runs here, when ToList materialises it.
            return ResourceBalanceDetailModelList.ToList();
        }
    }
}
