/*
 * Manages cost-center records: it creates one under a newly generated unique code, updates its
 * credit limit and rating, and looks one up by distributor number. Each write maps or loads a
 * Crm_CostCenter through the shared session and submits at once.
 */
using BELTETRA.NewModels.Model.Vacation;
using System.Linq;
using BELTETRA.Persistence;
using BELTETRA.Core;

namespace BELTETRA.Biz.Vacation
{
    public class CostCenterService : BaseService<Crm_CostCenter>
    {
        private string GetCode()
        {
            string code = ValidateCode.CreateCodeStringSix();
        
            // New codes keep being drawn until none matches an existing cost center, so the
            // returned code was unused when it was checked.
            while (_session.IsExists<Crm_CostCenter>(a => a.CostCenterCode == code))
            {

                code = ValidateCode.CreateCodeStringSix();
            }
            return code;
        }

        /// <summary>
        /// 添加信用额度与鉴定
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int AddCostCenter(CostCenterModel model)
        {
            Crm_CostCenter costmodel = new Crm_CostCenter();
             // The code is set on the incoming model first so the mapping copies it into the new
             // entity.
             model.CostCenterCode= GetCode();
            costmodel = AutoMapper.ToMap<CostCenterModel, Crm_CostCenter>(model, costmodel);
            _session.Add(costmodel);
            _session.SubmitChanges();
            return costmodel.CreditTating;
        }

        /// <summary>
        /// 修改信用额度
        /// </summary>
        /// <param name="model"></param>
        public int Update(CostCenterModel model)
        {
            // Only CreditLimit and CreditTating are copied, so the other fields of the stored row
            // keep their values.
            Crm_CostCenter costmodel = _session.GetById(model.CostCenterId);

            costmodel.CreditLimit = model.CreditLimit;
            costmodel.CreditTating = model.CreditTating;
            _session.SubmitChanges();
            return costmodel.CreditTating;
        }

        /// <summary>
        /// 通过code查询模型
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public CostCenterModel GetCostByCode(CostCenterModel model)
        {
            // The row is matched on DistributorsNum rather than on a code field, and the first
            // match is taken.
            Crm_CostCenter costmodel = _session.GetAll<Crm_CostCenter>().FirstOrDefault(temp => temp.DistributorsNum == model.DistributorsNum);
            if (costmodel != null)
                return AutoMapper.ToMap<Crm_CostCenter, CostCenterModel>(costmodel, new CostCenterModel());
            else
            {
                return null;
            }
        }

    }

}
