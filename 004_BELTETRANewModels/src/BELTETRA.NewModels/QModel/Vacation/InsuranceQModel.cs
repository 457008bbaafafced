/*
 * Holds insurance query filters and results, including a paged list of team groups and a list of
 * traveller insurance records. Only the constructor has logic, setting default paging and state.
 */
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{

    public class InsuranceQModel : BaseQModel
    {
        /// <summary>
        /// Runs before any object initializer, so an initializer value such as TramState = 0
        /// replaces the defaults of 10 and 1 set here.
        /// </summary>
        public InsuranceQModel()
        {
            PagedSetting.PagedSize = 10;
            TramState = 1;
        }

        public string TramNum { get; set; }
        public string TramName { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public string RouteType { get; set; }
        public int TramState { get; set; }
        public string ProductType { get; set; }
        public string SubjoinProductCode { get; set; }
        public int payoutState { get; set; }
        public List<VtTravellerInsuranceModel> TravellerInsuranceList { get; set; }
        public PagedList<TeamGroupModel> TeamGroupList { get; set; }
    }
}
