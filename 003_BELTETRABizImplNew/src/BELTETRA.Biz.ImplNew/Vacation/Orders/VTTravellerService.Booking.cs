/*
 * Adds all travellers of one booking with a single submit, mapping each model to a new
 * VT_Traveller row.
 */
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation
{
    /// <summary>
    /// 订单的出行人(预订时一次加入)
    /// </summary>
    public partial class VTTravellerService
    {
        /// <summary>
        /// 加入本次预订的出行人
        /// </summary>
        public void AddVTTraveller(List<VtTravellerModel> models)
        {
            foreach (var model in models)
            {
                var traveller = model.ToMap(new VT_Traveller());
                // Both time stamps use the web server clock and overwrite whatever the model
                // carried; the two separate reads can differ slightly.
                traveller.CreatedDate = global::System.DateTime.Now;
                traveller.ModifiedDate = global::System.DateTime.Now;
                _session.Add(traveller);
            }
            _session.SubmitChanges();
        }
    }
}
