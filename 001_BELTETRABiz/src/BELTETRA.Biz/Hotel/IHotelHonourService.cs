using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店荣誉服务
    /// </summary>
    public interface IHotelHonourService:IBaseService<HotelHonourModel,int>
    {
        /// <summary>
        /// 增加荣誉
        /// </summary>
        /// <param name="model"></param>
        void AddHotelHonour(HotelHonourModel model);

        /// <summary>
        /// 更新荣誉
        /// </summary>
        /// <param name="model"></param>
        void UpdateHotelHonour(HotelHonourModel model);

        /// <summary>
        /// 获取酒店荣誉
        /// </summary>
        /// <param name="hotelId"></param>
        /// <returns></returns>
        HotelHonourModel GetHotelHonourModelByHotelId(int hotelId);
    }
}
