/*
 * Finds a visa country by code through the inherited session and maps it onto a new model.
 */
using BELTETRA.Persistence;
using static BELTETRA.Core.AutoMapper;
using BELTETRA.NewModels.Model.Vacation;
using System.Linq.Expressions;
using System.Transactions;

namespace BELTETRA.Biz.Vacation
{
    public class VisaCountryService : BaseService<Visa_Country>
    {
        public BELTETRA.NewModels.Model.Vacation.VisaCountryModel GetCountryInfoByCode(string code)
        {
            VisaCountryModel countryModel = new VisaCountryModel();
            Visa_Country entity = _session.Get(a => a.CODE == code);
            // When no record matches, the caller still gets a non-null but unfilled model, so null
            // cannot signal an unknown code.
            if(entity!=null)
            {
                entity.ToMap(countryModel);
                return countryModel;
            }
            return countryModel;
        }
    }
}
