using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 住宿服务接口
    /// </summary>
    public interface IHotelService : IBaseService<HotelModel, int>
    {
        /// <summary>
        /// 根据区域CODE获取住宿对象
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        HotelModel GetHotelByAreaCode(string areaCode);

        /// <summary>
        /// 添加住宿
        /// </summary>
        /// <param name="hotelModel">住宿实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddHotel(HotelModel hotelModel);

        /// <summary>
        /// 更新住宿信息
        /// </summary>
        /// <param name="hotelModel">住宿实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateHotel(HotelModel hotelModel);

        /// <summary>
        /// 检查是否已完成住宿的录入
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        bool InCompleteTip(DestQModel qModel);
    }
}
