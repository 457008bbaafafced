using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;
using BELTETRA.Model.Common;
namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 景点服务接口
    /// </summary>
    public interface ISightService : IBaseService<SightModel, int>, IOnLineSightService
    {
        /// <summary>
        /// Paged sight list for qModel; separate from GetSightPagedList inherited from
        /// IOnLineSightService.
        /// </summary>
        PagedList<SightModel> GetPagedSights(SightQModel qModel);


        /// <summary>
        /// Returns a paged list, while the inherited GetThemeListBySightId(string) returns a plain
        /// List for the same kind of argument.
        /// </summary>
        PagedList<ThemeModel> GetThemesBySightId(string sightId);

        /// <summary>
        /// Overloads the inherited GetThemeListBySightId(string); the call picks the version by
        /// argument type, ThemeQModel here, and this one returns a paged list.
        /// </summary>
        PagedList<ThemeModel> GetThemeListBySightId(ThemeQModel qModel);

        /// <summary>
        /// Counterpart of IThemeService.GetSightListNoWithThemeId, with the roles of sight and
        /// theme swapped.
        /// </summary>
        PagedList<ThemeModel> GetThemeListNoWithSightId(ThemeQModel qModel); 

        /// <summary>
        /// Takes both id and sightId as strings; GetSightBysightId below takes only one and differs
        /// from this name by one letter's case.
        /// </summary>
        SightModel GetSightBySightId(string id, string sightId);



        /// <summary>
        /// Takes a string code and an int type and returns an int.
        /// </summary>
        int AddClickNumber(string commCode, int type);

        /// <summary>
        /// 根据sightId和themeId 解除景点和主题的绑定关系
        /// </summary>
        /// <param name="sightId"></param>
        /// <param name="themeId"></param>
        /// <returns></returns>
        int DeleteBindThemeAndSight(string sightId, string themeId);

        /// <summary>
        /// 修改景点是否有效
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isValid"></param>
        void ModifySightValid(int id, int isValid);


        /// <summary>
        /// Returns an int, unlike the inherited Update, which returns nothing.
        /// </summary>
        int UpdateSight(SightModel model);

        /// <summary>
        /// Returns an int, unlike the inherited Add, which returns nothing.
        /// </summary>
        int AddSight(SightModel model);

        /// <summary>
        /// 一键置顶
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="sightId"></param>
        /// <returns></returns>
        int AddDestSight(string areaCode, string sightId);
        /// <summary>
        /// 取消置顶
        /// </summary>
        /// <param name="areaCode"></param>
        /// <param name="sightId"></param>
        /// <returns></returns>
        int UpdateDestSight(string areaCode, string sightId);
        
        /// <summary>
        /// 根据sightid获取
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        SightModel GetSightBysightId(string Id);

        /// <summary>
        /// 复制景点所选的主题玩法
        /// </summary>
        /// <param name="themeIDs"></param>
        /// <param name="sightId"></param>
        void Copy(int[] themeIDs, string sightId);
        /// <summary>
        /// 检查景点名称是否已存在（排除此记录）
        /// </summary>
        /// <param name="value">景点名称</param>
        /// <returns>是否存在</returns>
        bool CheckSightNameIsExists(string value);

        /// <summary>
        ///  获取热门景点
        /// </summary>
        /// <returns></returns>
        List<SightModel> GetHotSight();

        /// <summary>
        ///  获取热门城市
        /// </summary>
        /// <returns></returns>
         IList<AreaModel> GetHotCity();

        /// <summary>
         /// 根据城市code获取城市精选景点 即该城市的hot景点
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
         List<SightModel> GetFeaturedSight(string areaCode);


        /// <summary>
        /// 根据省的编码查询城市列表
        /// </summary>
        /// <param name="proviceCode"></param>
        /// <returns></returns>
         IList<AreaModel> GetCityList(string proviceCode);

        /// <summary>
         /// 根据省区域编码查询省详细信息
        /// </summary>
        /// <param name="proviceCode"></param>
        /// <returns></returns>
         DescriptionModel GetProvinceDetails(string proviceCode);

        /// <summary>
         /// 根据城市区域编码查询城市详细信息
        /// </summary>
        /// <param name="cityCode"></param>
        /// <returns></returns>
        DescriptionModel GetCityDetails(string cityCode);

        /// <summary>
        /// 根据主题玩法查询精选景点
        /// </summary>
        /// <param name="themeName"></param>
        /// <returns></returns>
         List<SightModel> GetFeaturedTheme(string themeName);

        /// <summary>
         /// 查询景点详情
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sightId"></param>
        /// <param name="cityCode"></param>
        /// <returns></returns>
         SightModel GetSightDetails(string id, string sightId, string cityCode);
    }
}
