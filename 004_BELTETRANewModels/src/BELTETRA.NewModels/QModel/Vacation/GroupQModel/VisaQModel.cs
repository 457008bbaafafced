/*
 * Groups several related objects in one holder so they can be passed together: a team model, an
 * order, one traveller, and lists of travellers, visa entries, leaders and resources. Unlike
 * TeamSearchQModel it declares no base class. Every slot starts null, so readers must null-check
 * any list a caller didn't set.
 */
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.NewModels.QModel.Vacation.GroupQModel
{
    public class VisaQModel
    {
        private TeamGroupModel _teamGroupModel;
        /// <summary>
        /// 团付款(基础信息)
        /// </summary>
        public TeamGroupModel TeamGroupModel
        {
            get { return _teamGroupModel; }
            set { _teamGroupModel = value; }
        }

        private VtOrdersModel _vtOrdersModel;
        /// <summary>
        /// 订单信息
        /// </summary>
        public VtOrdersModel VtOrdersModel
        {
            get { return _vtOrdersModel; }
            set { _vtOrdersModel = value; }
        }

        private VtTravellerModel _vtTravellerModel;
        /// <summary>
        /// 公司签证
        /// </summary>
        public VtTravellerModel VtTravellerModel
        {
            get { return _vtTravellerModel; }
            set { _vtTravellerModel = value; }
        }

        private IList<VtTravellerVisaModel> _vttravellervisaList;
        public IList<VtTravellerVisaModel> TravellerVisaList
        {
            get { return _vttravellervisaList; }
            set { _vttravellervisaList = value; }
        }

        private IList<TeamLeaderModel> _vttravellerleaderList;
        /// <summary>
        /// 领签人
        /// </summary>
        public IList<TeamLeaderModel> TravellerLeaderList
        {
            get { return _vttravellerleaderList; }
            set { _vttravellerleaderList = value; }
        }

        private IList<VtTravellerModel> vtTravellerList;
        /// <summary>
        /// A list of travellers kept apart from the single VtTravellerModel above; nothing places
        /// that one in this list.
        /// </summary>
        public IList<VtTravellerModel> VtTravellerList
        {
            get { return vtTravellerList; }
            set { vtTravellerList = value; }
        }
        private List<HotResourcesModel> _hotResourcesList;
        /// <summary>
        /// Declared as a concrete List rather than IList like the other collections, so callers
        /// must assign a List&lt;HotResourcesModel&gt;, not just any IList.
        /// </summary>
        public List<HotResourcesModel> HotResourcesList
        {
            get { return _hotResourcesList; }
            set { _hotResourcesList = value; }
        }
    }
}
