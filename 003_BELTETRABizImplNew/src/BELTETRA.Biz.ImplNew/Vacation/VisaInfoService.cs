/*
 * Reads visa records through the base service and maps them to view models, either all open visas
 * of one kind or a single visa by record number.
 */
using BELTETRA.Biz.Vacation;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.Biz.Vacation
{
    public class VisaInfoService : BaseService<Visa_Info>
    {
        public List<VisaInfoModel> GetVisaInfo(char visaType)
        {
            List<VisaInfoModel> visaList = new List<VisaInfoModel>();
            // A char cast to int gives its character code, so passing '1' matches VISA_KIND 49,
            // not 1. Only rows whose IS_OPEN is 1 are kept.
            List<Visa_Info> result = _session.GetAll().Where(a => a.VISA_KIND == (int)visaType && a.IS_OPEN == 1).ToList();
            if (result != null)
            {
                result.ToMapList(visaList);
                return visaList;
            }
            return visaList;
        }


        public VisaInfoModel GetVisaInfoByCode(string code)
        {
            VisaInfoModel visaModel = new VisaInfoModel();

            Visa_Info result = Get(a => a.REC_NO == code);
            if (result != null)
            {
                result.ToMap(visaModel);
                return visaModel;
            }

            // When no record matches, an empty model is returned instead of null.
            return visaModel;

        }
    }
}
