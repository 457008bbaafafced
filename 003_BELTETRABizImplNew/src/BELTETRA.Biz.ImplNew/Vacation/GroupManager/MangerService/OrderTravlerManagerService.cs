/*
 * Hands the team group model and XML path to a newly created TeamOPManagerService on each call and
 * returns its result unchanged.
 */
using BELTETRA.NewModels.Model.Vacation;

namespace BELTETRA.Biz.Vacation.GroupManager.MangerService
{
    public class OrderTravellManagerService
    {
        public TeamGroupModel GetTeamModel(TeamGroupModel model, string xmlPath)
        {
            TeamOPManagerService teamOpService = new TeamOPManagerService();
            return teamOpService.GetTeamModel(model, xmlPath);
        }
    }
}
