/*
 * Gathers the data for one group-tour operation into a single BaseQModel. It holds the travellers,
 * a list and a single entry of resource balance, a resource check, the team's leaders plus one
 * selected leader, the group, reception information and an int flag. It only stores references: no
 * member computes or validates anything, and nothing keeps the single entries consistent with the
 * lists. Collection fields start null and are never created here, so callers must assign or
 * null-check them.
 */
using System.Collections.Generic;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation.GroupQModel
{
    public class TeamTicketQModel : BaseQModel
    {


        /// <summary>
        /// 成人旅客信息
        /// </summary>
        private List<VtTravellerModel> travellerList;

        /// <summary>
        /// 成人旅客信息
        /// </summary>
        public List<VtTravellerModel> TravellerList
        {
            get { return travellerList; }
            set { travellerList = value; }
        }

        /// <summary>
        /// Exposed as IList while TravellerList uses List, so this property can hold an array or
        /// another IList implementation, and callers should not rely on List-only members such as
        /// AddRange.
        /// </summary>
        private IList<VtResourceBalanceModel> resourceBalanceList;

        /// <summary>
        /// 资源超卖
        /// </summary>
        public IList<VtResourceBalanceModel> ResourceBalanceList
        {
            get { return resourceBalanceList; }
            set { resourceBalanceList = value; }
        }

        /// <summary>
        /// This single entry is a separate reference from ResourceBalanceList and is not required
        /// to be one of the list's items.
        /// </summary>
        private VtResourceBalanceModel resourceBalance;

        /// <summary>
        /// 资源超卖
        /// </summary>
        public VtResourceBalanceModel ResourceBalance
        {
            get { return resourceBalance; }
            set { resourceBalance = value; }
        }

        /// <summary>
        /// 资源结算核查
        /// </summary>
        private VtResourceCheckModel vtResourceCheckModel;
        /// <summary>
        /// 资源结算核查
        /// </summary>
        public VtResourceCheckModel VtResourceCheckModel
        {
            get { return vtResourceCheckModel; }
            set { vtResourceCheckModel = value; }
        }

        /// <summary>
        /// 团队所有领队集合
        /// </summary>
        private IList<TeamLeaderModel> teamLeaderList;
        /// <summary>
        /// 团队所有领队集合
        /// </summary>
        public IList<TeamLeaderModel> TeamLeaderList
        {
            get { return teamLeaderList; }
            set { teamLeaderList = value; }
        }

        /// <summary>
        /// 增加旅客
        /// </summary>
        private VtTravellerModel traveller;

        /// <summary>
        /// A single traveller kept apart from TravellerList; assigning it does not add it to the
        /// list.
        /// </summary>
        public VtTravellerModel Traveller
        {
            get { return traveller; }
            set { traveller = value; }
        }



        /// <summary>
        /// 团信息对象
        /// </summary>
        private TeamGroupModel teamGroupModel;
        /// <summary>
        /// 团信息对象
        /// </summary>
        public TeamGroupModel TeamGroupModel
        {
            get { return teamGroupModel; }
            set { teamGroupModel = value; }
        }

        /// <summary>
        /// 领队对象
        /// </summary>
        private TeamLeaderModel teamLeaderModel;
        /// <summary>
        /// 领队对象
        /// </summary>
        public TeamLeaderModel TeamLeaderModel
        {
            // Independent of TeamLeaderList: setting it neither adds to the list nor requires the
            // leader to be in it.
            get { return teamLeaderModel; }
            set { teamLeaderModel = value; }
        }

        /// <summary>
        /// 是否出境线路
        /// </summary>
        private int isChina;
        /// <summary>
        /// 是否出境线路
        /// </summary>
        public int IsChina
        {
            // A plain int with no codes defined in this class, so a fresh object reads 0.
            get { return isChina; }
            set { isChina = value; }
        }

        /// <summary>
        /// 上团接待信息
        /// </summary>
        private TourServiceModel tourServiceModel;
        /// <summary>
        /// 上团接待信息
        /// </summary>
        public TourServiceModel TourServiceModel
        {
            get { return tourServiceModel; }
            set { tourServiceModel = value; }
        }
    }
}
