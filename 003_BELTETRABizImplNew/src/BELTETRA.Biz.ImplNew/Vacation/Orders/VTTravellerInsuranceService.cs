/*
 * Base of the traveller-insurance service over VT_Traveller_Insurance; it inserts one insurance
 * row mapped from the model and commits it straight away.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 游客保险
    /// </summary>
    public partial class VTTravellerInsuranceService : BaseService<VT_Traveller_Insurance>
    {
        /// <summary>
        /// 为游客加一份保险
        /// </summary>
        public void Insert(VtTravellerInsuranceModel model)
        {
            _session.Add(model.ToMap(new VT_Traveller_Insurance()));
            _session.SubmitChanges();
        }
    }
}
