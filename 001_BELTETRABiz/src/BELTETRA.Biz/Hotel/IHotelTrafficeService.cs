using BELTETRA.Core;
using BELTETRA.Model.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 交通 业务操作逻辑的 接口定义
    /// </summary>
    public interface IHotelTrafficeService : IBaseService<HotelTrafficInfoModel, int>
    {
        /// <summary>
        /// Returns an int, as ModifyHotelTraffice does, rather than the saved model.
        /// </summary>
        int AddHotelTraffice(HotelTrafficInfoModel HotelTrafficeModle);
        /// <summary>
        /// 根据ID获取交通实体
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>返回交通实体</returns>
        HotelTrafficInfoModel GetHotelTrafficById(int id);

        /// <summary>
        /// 酒店交通维护
        /// </summary>
        /// <param name="hotel">交通实体</param>
        /// <returns></returns>
        int ModifyHotelTraffice(HotelTrafficInfoModel hotel);
    }
}
