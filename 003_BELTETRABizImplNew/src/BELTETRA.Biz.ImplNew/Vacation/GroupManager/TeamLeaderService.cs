/*
 * Adds, edits, lists and deletes team leaders stored as Team_Leader rows. A leader belongs to a
 * team through TeamNum and is addressed by TeamLeaderCode for single reads, updates and deletes.
 * The listing by team number has an overload that also fills display names for the leader type and
 * card type from a dictionary file.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    /// <summary>
    /// 团领队
    /// </summary>
    public partial class TeamLeaderService : BaseService<Team_Leader>
    {
        /// <summary>
        /// 添加团领队,返回领队编码
        /// </summary>
        public string AddTeamLeader(TeamLeaderModel model)
        {
            var leader = model.ToMap(new Team_Leader());
            _session.Add(leader);
            _session.SubmitChanges();
            // The code is read from the entity after saving, not from the model.
            return leader.TeamLeaderCode;
        }

        /// <summary>
        /// 修改团领队的资料(按领队编码)
        /// </summary>
        public void UpdateTeamLeader(TeamLeaderModel model)
        {
            var leader = _session.Get(a => a.TeamLeaderCode == model.TeamLeaderCode);
            // TeamLeaderCode and TeamNum are not copied, so an update never moves a leader to
            // another team.
            leader.LeaderType = model.LeaderType;
            leader.LeaderName = model.LeaderName;
            leader.LeaderPhone = model.LeaderPhone;
            leader.LeaderPapersType = model.LeaderPapersType;
            leader.PapersNum = model.PapersNum;
            leader.Sex = model.Sex;
            leader.Birthday = model.Birthday;
            leader.LeaderNum = model.LeaderNum;
            leader.IsVisa = model.IsVisa;
            leader.LeaderSpell = model.LeaderSpell;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 团的领队(按团号)
        /// </summary>
        public IList<TeamLeaderModel> GetTeamLeader(TeamLeaderModel model)
        {
            // Only TeamNum of the model is used; ordering by Id keeps the leaders in a fixed
            // order.
            return _session.GetAll().Where(a => a.TeamNum == model.TeamNum).OrderBy(a => a.Id).ToModelList(new TeamLeaderModel());
        }

        /// <summary>
        /// 团的领队(按团号),带领队类型和证件类型的字典值
        /// </summary>
        public IList<TeamLeaderModel> GetTeamLeader(TeamLeaderModel model, string xmlPath)
        {
            // The dictionary file is opened once and reused for every leader in the list.
            var xml = new XMLTools(xmlPath);
            var list = GetTeamLeader(model);
            foreach (var leader in list)
            {
                // Both codes are looked up by their ToString text, under the TeamLeaderType and
                // CardType sections.
                leader.LearderTypeValue = xml.GetDictionary("TeamLeaderType", leader.LeaderType.ToString());
                leader.LeaderPapersTypeValue = xml.GetDictionary("CardType", leader.LeaderPapersType.ToString());
            }
            return list;
        }

        /// <summary>
        /// 按领队编码取团领队
        /// </summary>
        public TeamLeaderModel GetTeamLeaderModel(TeamLeaderModel model)
        {
            return _session.Get(a => a.TeamLeaderCode == model.TeamLeaderCode).ToMap(new TeamLeaderModel());
        }

        /// <summary>
        /// 删除团领队(按领队编码)
        /// </summary>
        public void DeleteTeamLeader(string code)
        {
            var leader = _session.Get(a => a.TeamLeaderCode == code);
            _session.DeleteBy(leader);
            _session.SubmitChanges();
        }
    }
}
