/*
 * Lets a team leader be handled as a traveller. QueryTraveller and UpdateTravel map the same seven
 * fields in opposite directions, with the leader code used as the traveller code. A model read by
 * one can therefore be edited and passed back to the other.
 */
using System.Collections.Generic;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    public partial class TeamLeaderService
    {
        /// <summary>
        /// 按领队编码取领队,作为出行人(姓名、拼音、证件、性别、生日、电话);没有时为null
        /// </summary>
        public VtTravellerModel QueryTraveller(string teamLeaderCode)
        {
            Team_Leader leader = _session.Get(a => a.TeamLeaderCode == teamLeaderCode);
            if (leader == null) return null;
            // LeaderPapersType maps to CardType and PapersNum maps to CardNum; other leader
            // fields, such as LeaderType and IsVisa, are not carried over.
            return new VtTravellerModel
            {
                TravellerCode = leader.TeamLeaderCode,
                TravellerName = leader.LeaderName,
                TravellerSpell = leader.LeaderSpell,
                CardType = leader.LeaderPapersType,
                CardNum = leader.PapersNum,
                TravellerSex = leader.Sex,
                TravellerBirthday = leader.Birthday,
                TravellerMobile = leader.LeaderPhone
            };
        }

        /// <summary>
        /// 按出行人资料修改领队(领队编码为出行人的游客编号)
        /// </summary>
        public void UpdateTravel(VtTravellerModel model)
        {
            // Only the traveller fields are written; LeaderType, LeaderNum, IsVisa and TeamNum
            // keep their stored values.
            Team_Leader leader = _session.Get(a => a.TeamLeaderCode == model.TravellerCode);
            leader.LeaderName = model.TravellerName;
            leader.LeaderSpell = model.TravellerSpell;
            leader.LeaderPapersType = model.CardType;
            leader.PapersNum = model.CardNum;
            leader.Sex = model.TravellerSex;
            leader.Birthday = model.TravellerBirthday;
            leader.LeaderPhone = model.TravellerMobile;
            _session.SubmitChanges();
        }

        /// <summary>
        /// 团的领队(按团号),拼音为领队拼音
        /// </summary>
        public IList<TeamLeaderModel> GetListsByTeamCode(string teamNum)
        {
            var list = GetTeamLeader(new TeamLeaderModel { TeamNum = teamNum });
            foreach (var leader in list)
                leader.TravellerSpell = leader.LeaderSpell;
            return list;
        }
    }
}
