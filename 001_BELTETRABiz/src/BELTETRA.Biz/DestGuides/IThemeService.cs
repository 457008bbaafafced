using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 主题玩法服务接口
    /// </summary>
    public interface IThemeService : IBaseService<ThemeModel, int>, IOnLineThemeService
    {
        /// <summary>
        /// Paged theme list for qModel.
        /// </summary>
        PagedList<ThemeModel> GetPagedThemes(ThemeQModel qModel);

        /// <summary>
        /// Returns an int, unlike the inherited Update, which returns nothing.
        /// </summary>
        int UpdateTheme(ThemeModel model);

        /// <summary>
        /// Returns an int, unlike the inherited Add, which returns nothing.
        /// </summary>
        int AddTheme(ThemeModel model);



        /// <summary>
        /// 根据ID获取主题
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ThemeModel GetSightByThemeId(string id);
        
        /// <summary>
        /// 修改主题是否有效
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isValid"></param>
        void ModifyThemeValid(int id, int isValid);

        /// <summary>
        /// 根据主题名称，城市查询景点列表
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        PagedList<SightModel> GetSightListByTheme(SightQModel qmodel);


        /// <summary>
        /// 根据sightId和themeId 解除景点和主题的绑定关系
        /// </summary>
        /// <param name="sightId"></param>
        /// <param name="themeId"></param>
        /// <returns></returns>
        int DeleteBindThemeAndSight(string sightId, string themeId);

        /// <summary>
        /// 根据主题获取景点列表
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        PagedList<SightModel> GetSightListByThemeId(SightQModel qModel);

        /// <summary>
        /// 获取不属于该主题的景点列表
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        PagedList<SightModel> GetSightListNoWithThemeId(SightQModel qModel);

        /// <summary>
        /// 复制主题所选的景点
        /// </summary>
        /// <param name="sightIDs"></param>
        /// <param name="themeId"></param>
        void Copy(int[] sightIDs, string themeId);
        /// <summary>
        /// 检查主题名称是否已存在（排除此记录）
        /// </summary>
        /// <param name="value">主题名称</param>
        /// <returns>是否存在</returns>
        bool CheckThemeNameIsExists(string value);
        /// <summary>
        /// Returns a plain List rather than a paged list. ISightService declares
        /// DeleteBindThemeAndSight with the same signature, and Copy there takes theme ids rather
        /// than sight ids.
        /// </summary>
        List<ThemeModel> GetHotTheme();


   
    }
}
