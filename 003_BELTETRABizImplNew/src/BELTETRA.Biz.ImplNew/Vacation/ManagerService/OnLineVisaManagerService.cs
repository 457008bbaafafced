/*
 * Returns visa information with a readable country name attached. Both methods load visa records
 * from VisaInfoService, then resolve each record's COUNTRY code through VisaCountryService and
 * copy its CN_NAME into CountryName.
 */
using System.Collections.Generic;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.ManagerService
{
    public class OnLineVisaManagerService
    {
        public List<NewModels.Model.Vacation.VisaInfoModel> GetVisaInfo(char type)
        {
            List<NewModels.Model.Vacation.VisaInfoModel> model = new List<NewModels.Model.Vacation.VisaInfoModel>();
            model = new VisaInfoService().GetVisaInfo(type);
            foreach (var v in model)
            {
                // A new country lookup runs for every visa record, so a list of n records makes n
                // country queries.
                v.CountryName =new VisaCountryService().GetCountryInfoByCode(v.COUNTRY).CN_NAME;
            }
            return model;
        }
        public NewModels.Model.Vacation.VisaInfoModel GetVisaInfoByCode(string code)
        {
            NewModels.Model.Vacation.VisaInfoModel model = new NewModels.Model.Vacation.VisaInfoModel();
            model = new VisaInfoService().GetVisaInfoByCode(code);
            model.CountryName = new VisaCountryService().GetCountryInfoByCode(model.COUNTRY).CN_NAME;
            return model;
        }
    }
}
