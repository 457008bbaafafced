using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店服务项目服务
    /// </summary>
    public interface IHotelServiceItemService : IBaseService<HotelServiceItemModel, int>
    {

        /// <summary>
        /// 添加服务项目
        /// </summary>
        /// <param name="HotelServiceItem"></param>
        /// <returns></returns>
        int AddHotelServiceItem(HotelServiceItemModel HotelServiceItem);

        /// <summary>
        /// 根据规则id获取服务项目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        PagedList<HotelServiceItemModel> GetHotelServiceByRuleId(int id);


        /// <summary>
        /// 检查数据是否存在
        /// </summary>
        /// <param name="HotelServiceItemModel"></param>
        /// <returns></returns>
        bool CheckDataIsExists(HotelServiceItemModel HotelServiceItemModel);


        /// <summary>
        /// 根据条件获取一个酒店服务项目
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns></returns>
        HotelServiceItemModel GetHotelServiceItem(HotelServiceItemQModel qModel);


        /// <summary>
        /// 供应商编辑时调用
        /// </summary>
        /// <param name="HotelServiceItem"></param>
        void ModifyHotelServiceItem(HotelServiceItemModel HotelServiceItem);
    }
}
