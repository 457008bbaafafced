/*
 * Saves a cost center through CostCenterService and turns the returned credit rating into display
 * text. The rating, as a string, is looked up in the "CreditCost" dictionary of the XML file at
 * xmlPath. Both the rating and the entry are stored on the model, and the entry's Value is
 * returned.
 */
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Tools;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    public class CrmCenterMangerService
    {

        #region
        public string AddCostCenter(CostCenterModel model, string xmlPath)
        {
            CostCenterService Cost = new CostCenterService();

            model.CreditTating = Cost.AddCostCenter(model);

            XMLTools xml = new XMLTools(xmlPath);
            model.CredittatingSys = xml.GetDictionary("CreditCost", model.CreditTating.ToString());

            return model.CredittatingSys.Value;
        }

        public string UpdateCostCenter(CostCenterModel model, string xmlPath)
        {
            CostCenterService Cost = new CostCenterService();
            // Update returns a rating just as AddCostCenter does, so both methods share the same
            // lookup.
            model.CreditTating = Cost.Update(model);


            //获取客户信用等级
            XMLTools xml = new XMLTools(xmlPath);
            model.CredittatingSys = xml.GetDictionary("CreditCost", model.CreditTating.ToString());
            return model.CredittatingSys.Value;
        }
        #endregion
    }
}
