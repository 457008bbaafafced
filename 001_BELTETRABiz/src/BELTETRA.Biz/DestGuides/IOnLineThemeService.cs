using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 目的地玩乐主题服务接口
    /// </summary>
    public interface IOnLineThemeService
    {
        /// <summary>
        /// 根据ID获取一个主题
        /// </summary>
        /// <param name="id">主题ID</param>
        /// <returns>主题</returns>
        ThemeModel GetThemeDetailsById(int id);
    }
}
