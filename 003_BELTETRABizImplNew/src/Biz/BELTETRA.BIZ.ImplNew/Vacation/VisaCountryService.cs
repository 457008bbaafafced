using BELTETRA.Persistence;
using BELTETRA.Core.AutoMapper;
using BELTETRA.Core.Persistence.NHibernates;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Core.Configuration;
using System.Linq.Expressions;
using SortOrder = BELTETRA.NewModels.Model.SortOrder;
using BELTETRA.PersistenceInit;
using System.Transactions;
using BELTETRA.Persistence.Order;
using BELTETRA.Core.BaseModel;
using BELTETRA.Core.Mail;
using BELTETRA.BIZ.OperateLog;
using BELTETRA.NewModels.Model.User;
using BELTETRA.Core.Configuration;
using BELTETRA.Core.AttributeExt;

namespace BELTETRA.Biz.Vacation
{
    public class VisaCountryService : BaseService<Visa_Country>
    {
        public BELTETRA.NewModels.Model.Vacation.VisaCountryModel GetCountryInfoByCode(string code)
        {
            VisaCountryModel countryModel = new VisaCountryModel();
            Visa_Country entity = _session.Get(a => a.CODE == code);
            if(entity!=null)
            {
                entity.ToMap(countryModel);
                return countryModel;
            }
            return countryModel;
        }
    }
}
