/*
 * Pairs one hot topic with a paged list of hot topics, on top of whatever BaseQModel carries.
 */
using BELTETRA.Core;
using BELTETRA.NewModels.Model.Vacation;
using BELTETRA.QModel;

namespace BELTETRA.NewModels.QModel.Vacation
{
    /// <summary>
    /// Both properties start null until the caller sets them.
    /// </summary>
    public class HotTopicsQModel : BaseQModel
    {
        /// <summary>
        /// 专题
        /// </summary>
        public HotTopicsModel HotTopic { get; set; }

        /// <summary>
        /// 专题列表
        /// </summary>
        public PagedList<HotTopicsModel> HotTopicList { get; set; }
    }
}
