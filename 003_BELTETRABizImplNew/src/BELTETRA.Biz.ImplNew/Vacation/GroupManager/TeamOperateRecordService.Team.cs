/*
 * Lists a team's operation records newest first, with each OpState code turned into its display
 * name from the OpState section of a dictionary file.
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
    /// 团操作历史(查询)
    /// </summary>
    public partial class TeamOperateRecordService
    {
        /// <summary>
        /// 团(团号)的操作历史,新的在前,带操作类型(字典OpState)的名称
        /// </summary>
        /// <param name="teamNum">团号</param>
        /// <param name="xmlPath">字典文件</param>
        public IList<TeamOperateRecordModel> SearchTeamHistory(string teamNum, string xmlPath)
        {
            XMLTools xml = new XMLTools(xmlPath);
            // Records with the same OpDate are ordered by descending Id, so the later-inserted
            // record comes first.
            List<TeamOperateRecordModel> list = _session.GetAll().Where(a => a.TeamNum == teamNum)
                .OrderByDescending(a => a.OpDate).ThenByDescending(a => a.Id).ToList().ToModelList(new TeamOperateRecordModel());
            foreach (TeamOperateRecordModel model in list)
            {
                // Codes such as the OpLogType values are translated here.
                model.OpStateValue = xml.GetDictionary("OpState", model.OpState.ToString());
            }
            return list;
        }
    }
}
