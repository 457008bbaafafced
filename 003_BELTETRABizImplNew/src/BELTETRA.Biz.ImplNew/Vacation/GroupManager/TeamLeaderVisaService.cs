/*
 * Stores and maintains leader visa records, each linking a LeaderCode to a ResourcesCode with a
 * VisaState, through the session inherited from BaseService. Records are added in a batch or one
 * at a time, read back by leader code as a list or as one text summary, changed by Id, and deleted
 * by leader with an optional resource filter. Every write method commits through SubmitChanges
 * before it returns; the list Update does so once per item.
 */
using BELTETRA.Core;
using BELTETRA.Core.Tools;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.Biz.Vacation.GroupManager
{
    public class TeamLeaderVisaService : BaseService<Team_LeaderVisa>
    {
        /// <summary>
        /// 加签批量新增
        /// </summary>
        /// <param name="model">加签人员信息列表</param>
        public void AddTeamLeaderVisaList(List<TeamLeaderVisaModel> model)
        {
            // ToMapList fills this empty list from the models, so the batch below holds one entity
            // per input model.
            List<Team_LeaderVisa> teamLeaderVisalist = new List<Team_LeaderVisa>();
            ((IList<TeamLeaderVisaModel>)model).ToMapList<TeamLeaderVisaModel, Team_LeaderVisa>(teamLeaderVisalist);
            // The whole batch is queued in one call and committed once, so an empty input list
            // adds nothing.
            _session.AddBatch(teamLeaderVisalist);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 添加加签状态
        /// </summary>
        public void AddTeamLeaderState(TeamLeaderVisaModel model)
        {
            Team_LeaderVisa teamLeaderVisa = new Team_LeaderVisa();
            teamLeaderVisa.LeaderCode = model.LeaderCode;
            teamLeaderVisa.ResourcesCode = model.ResourcesCode;
            teamLeaderVisa.ResourcesName = model.ResourcesName;
            teamLeaderVisa.IsVisa = model.IsVisa;
            // The model's VisaState is converted with Convert.ToInt32 before it is stored in the
            // entity.
            teamLeaderVisa.VisaState = Convert.ToInt32(model.VisaState);
            teamLeaderVisa.IsHurried = model.IsHurried;
            // TeamNum is always taken from DBTools.GetSeqNo and never from the model, so any value
            // the caller sets is ignored.
            teamLeaderVisa.TeamNum = DBTools.GetSeqNo("17");
            _session.Add(teamLeaderVisa);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 获取加签开关
        /// </summary>
        /// <param name="LeaderCode">主管Code</param>
        public string GetVisaInfo(string LeaderCode, string xmlPath) { 
            XMLTools xml=new XMLTools (xmlPath);
            string tipInfo="";
            // The resource name comes from the Hot_Resources navigation, and ToList runs the query
            // before any XML lookups, so the lookups happen in memory.
            var teamVisaList = _session.GetAll().Where(a => a.LeaderCode == LeaderCode)
                .Select(a => new TeamLeaderVisaModel
                {
                    ResourcesName=a.Hot_Resources.ResourcesName,
                    VisaState=a.VisaState,
                    ResourcesCode=a.ResourcesCode
                }).ToList();

            foreach (TeamLeaderVisaModel temp in teamVisaList) {

                // The numeric state is looked up as a string key in the "VisaStatus" dictionary of
                // the XML file at xmlPath.
                var dict = xml.GetDictionary("VisaStatus", temp.VisaState.ToString());

                // For a resource "A" whose state maps to "X", this appends "A:X<table></table>";
                // an unmapped state gives "A:<table></table>", and a leader with no records gives
                // an empty string.
                tipInfo = tipInfo + temp.ResourcesName + ":" + (dict == null ? "" : dict.Value) + "<table></table>";
            
            }
            return tipInfo;
        }

        /// <summary>
        /// 加签列表
        /// </summary>
        /// <param name="leaderCode">主管code</param>
        public IList<TeamLeaderVisaModel> GetTeamVisaList(string leaderCode, string resourcesCode) {
            var teamLeaderVisa = _session.GetAll().Where(a => a.LeaderCode == leaderCode);
            
            // An empty resourcesCode skips this filter, so every record for the leader is
            // returned.
            if (!resourcesCode.IsNullOrEmpty()) {
                
                teamLeaderVisa = teamLeaderVisa.Where(a => a.ResourcesCode == resourcesCode);
            }
            var teamVisaList = teamLeaderVisa
                .Select(a => new TeamLeaderVisaModel
            {
                Id=a.Id,
                ResourcesName=a.Hot_Resources.ResourcesName,
                VisaState=a.VisaState,
                ResourcesCode=a.ResourcesCode
            }).ToList();

            return teamVisaList;
        }

        /// <summary>
        /// 根据code修改加签状态
        /// </summary>
        /// <param name="model">人员类</param>
        public void Update(IList<TeamLeaderVisaModel> model,int VisaState) {

            // Every listed row gets the same VisaState, and each change is committed on its own,
            // so rows handled before a failing item stay saved.
            foreach (var teamLeaderVisaModel in model)
            {
                var resource = _session.GetAll().Where(a => a.Id == teamLeaderVisaModel.Id).FirstOrDefault();
                resource.VisaState = Convert.ToInt32(VisaState);
                _session.SubmitChanges();
            }
        }
        /// <summary>
        /// 更新状态
        /// </summary>
        public void Update(TeamLeaderVisaModel model) {

            // Unlike the list overload, the new state comes from the model's own VisaState.
            var resource = _session.GetAll().Where(a => a.Id == model.Id).FirstOrDefault();
            resource.VisaState = Convert.ToInt32(model.VisaState);
            _session.SubmitChanges();
        }

        /// <summary>
        /// 加签删除,包括主管加签设置和员工自动加签
        /// </summary>
        /// <param name="code">主管Code</param>
        /// <param name="resourceCode">员工Code</param>
        public void DeleteLeaderVisa(string code,string resourceCode) { 
            var teamLeaderVisaList = _session.GetAll().Where(a => a.LeaderCode == code);
            // With no resourceCode, every visa record of the leader is deleted.
            if (!resourceCode.IsNullOrEmpty())
            {

                teamLeaderVisaList =  teamLeaderVisaList.Where(a => a.ResourcesCode == resourceCode);
            }
            // The query is turned into a list first, so the deletes loop over a fixed set of
            // entities.
            var teamVisaList = teamLeaderVisaList.Select(a =>a).ToList();
            foreach (Team_LeaderVisa teamLeaderVisa in teamVisaList) {

                _session.DeleteBy<Team_LeaderVisa>(teamLeaderVisa);
            }

            // All deletions are committed together in one call.
            _session.SubmitChanges();
        }
    }
}
