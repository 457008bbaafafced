/*
 * Pairs one HotLeaderModel with a paged HotLeaderModel list on top of BaseQModel, and presets ten
 * rows per page.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// 领队查询
    /// </summary>
    public class LeaderQModel : BaseQModel
    {
        public LeaderQModel()
        {
            // Base constructors run first, so this relies on BaseQModel having created
            // PagedSetting.
            this.PagedSetting.PagedSize = 10;

        }
        /// <summary>
        /// 领队属性
        /// </summary>
        public HotLeaderModel HotLeader { get; set; }

        /// <summary>
        /// 领队列表
        /// </summary>
        public PagedList<HotLeaderModel> HotLeaderList { get; set; }
    }
}
