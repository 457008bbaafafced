/*
 * Extends BaseQModel with two paged result lists, a plain list and one single TeamGroupModel, each
 * null until a caller assigns it. Nothing here fills, pages or links them, so the list slots and
 * the single-item slot are independent of each other.
 */
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation.GroupQModel
{
    /// <summary>
    /// 团管理
    /// </summary>
    public class TeamSearchQModel : BaseQModel
    {
        /// <summary>
        /// Wrapped in PagedList, as is TeamCheckList, while TeamHistoryList below is a plain IList
        /// with no paging wrapper.
        /// </summary>
        private PagedList<TeamGroupModel> _teamGroupList;

        /// <summary>
        /// 团列表
        /// </summary>
        public PagedList<TeamGroupModel> TeamGroupList
        {
            get { return _teamGroupList; }
            set { _teamGroupList = value; }
        }

        private TeamGroupModel _teamGroupModel;
        /// <summary>
        /// 新增
        /// </summary>
        public TeamGroupModel TeamGroupModel
        {
            get { return _teamGroupModel; }
            set { _teamGroupModel = value; }
        }

        private PagedList<TeamCheckModel> _teamCheckList;
        /// <summary>
        /// 打印列表
        /// </summary>
        public PagedList<TeamCheckModel> TeamCheckList
        {
            get { return _teamCheckList; }
            set { _teamCheckList = value; }
        }

        private IList<TeamOperateRecordModel> _teamHistoryList;
        /// <summary>
        /// 团操作历史
        /// </summary>
        public IList<TeamOperateRecordModel> TeamHistoryList
        {
            get { return _teamHistoryList; }
            set { _teamHistoryList = value; }
        }
    
    }
}
