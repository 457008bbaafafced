using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 酒店规则服务
    /// </summary>
    public interface IHotelDetailService : IBaseService<HotelDetailModel, int>
    {

        /// <summary>
        /// 添加规则
        /// </summary>
        /// <param name="HotelDetailModle"></param>
        /// <returns></returns>
        int AddHotelDetail(HotelDetailModel HotelDetailModle);

        /// <summary>
        /// 根据酒店id获取默认类型房型的所有规则
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        PagedList<HotelDetailModel> GetHotelDetailByHotelId(int id);


        /// <summary>
        /// 检查数据是否存在
        /// </summary>
        /// <param name="HotelDetailModle"></param>
        /// <returns></returns>
        bool CheckDataIsExists(HotelDetailModel HotelDetailModle);


        /// <summary>
        /// 根据ID 获取一个酒店规则
        /// </summary>
        /// <param name="qModel">规则实体</param>
        /// <returns></returns>
        HotelDetailModel GetHotelDetail(HotelDetailQModel qModel);


        /// <summary>
        /// 供应商编辑时调用
        /// </summary>
        /// <param name="HotelDetail"></param>
        /// <param name="type"></param>
        void ModifyHotelDetail(HotelDetailModel HotelDetail, string type);

        /// <summary>
        /// 获取酒店房型自定义规则
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        HotelDetailModel GetHotelDetailByID(int id);

        /// <summary>
        /// 获取酒店服务 根据订单详情
        /// </summary>
        /// <param name="orderDetailId"></param>
        /// <returns></returns>
        List<HotelDetailModel> GetHotelDetailListByOrderDetailId(int orderDetailId);
    }
}
