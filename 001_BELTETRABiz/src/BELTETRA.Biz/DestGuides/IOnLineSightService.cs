using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;
using BELTETRA.Model.Common;
namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 目的地玩乐景点服务接口
    /// </summary>
    public interface IOnLineSightService
    {
        /// <summary>
        /// 获取目的地玩乐景点分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>目的地玩乐景点列表</returns>
        PagedList<SightModel> GetSightPagedList(SightQModel qModel);

        /// <summary>
        /// 根据景点Id获取主题玩法列表
        /// </summary>
        /// <param name="sightId">景点ID</param>
        /// <returns></returns>
        List<ThemeModel> GetThemeListBySightId(string sightId);

        /// <summary>
        /// 获取主题景点玩法
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        PagedList<SightModel> GetThemeSightPagedList(SightQModel qModel);
    }
}
