using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店设施服务
    /// </summary>
    public interface IHotelFacilityService : IBaseService<HotelFacilityModel, int>
    {

        /// <summary>
        /// 添加设施
        /// </summary>
        /// <param name="HotelFacilityModle"></param>
        /// <returns></returns>
        int AddHotelFacility(HotelFacilityModel HotelFacilityModle);

        /// <summary>
        /// 根据规则id获取设施
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        PagedList<HotelFacilityModel> GetFacilityByRuleId(int id);


        /// <summary>
        /// 检查数据是否存在
        /// </summary>
        /// <param name="HotelFacilityModle"></param>
        /// <returns></returns>
        bool CheckDataIsExists(HotelFacilityModel HotelFacilityModle);


        /// <summary>
        /// 根据条件获取一个酒店设施
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns></returns>
        HotelFacilityModel GetHotelFacility(FacilityQModel qModel);


        /// <summary>
        /// 供应商编辑时调用
        /// </summary>
        /// <param name="Facility"></param>
        void ModifyFacility(HotelFacilityModel Facility);
    }
}
