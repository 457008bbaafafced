/*
 * Adds the insurance rows for all travellers in one booking: each model is mapped to a new
 * VT_Traveller_Insurance row and queued, and one SubmitChanges after the loop writes them
 * together.
 */
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 游客保险(预订时一次加入)
    /// </summary>
    public partial class VTTravellerInsuranceService
    {
        /// <summary>
        /// 加入本次预订的游客保险
        /// </summary>
        public void AddVtTravellerInsurances(List<VtTravellerInsuranceModel> models)
        {
            foreach (var model in models)
            {
                _session.Add(model.ToMap(new VT_Traveller_Insurance()));
            }
            _session.SubmitChanges();
        }
    }
}
