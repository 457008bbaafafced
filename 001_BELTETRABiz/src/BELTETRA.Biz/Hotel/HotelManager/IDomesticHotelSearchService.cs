using System;
using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;
using BELTETRA.Model.Common;
namespace BELTETRA.Biz.Hotel.HotelManager
{
    /// <summary>
    /// 酒店酒店 业务操作逻辑的 接口定义
    /// </summary>
    public interface IDomesticHotelSearchService : IBaseService<HotelModel, int>
    {
        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="hotelQ">查询条件</param>
        /// <returns>HotelModel集合</returns>
        PagedList<HotelModel> GetPagedHotels(HotelSearchQModel hotelQ);
        /// <summary>
        /// 根据入住日期离店日期获得HotelDetail详情
        /// </summary>
        /// <param name="startDate">入住日期</param>
        /// <param name="endDate">离店日期</param>
        /// <param name="hotelId">酒店Id</param>
        /// <returns>HotelDetail详情</returns>
        IList<HotelDetailModel> GetHotelDetailByHotelId(DateTime startDate, DateTime endDate,int? hotelId);
        /// <summary>
        /// 根据HotelId获得HotelModel实体
        /// </summary>
        /// <param name="hotelId">酒店Id</param>
        /// <param name="startDate">入住日期</param>
        /// <param name="endDate">离店日期</param>
        /// <returns>HotelModel</returns>
        HotelModel GetHotelByHotelId(int? hotelId, string startDate, string endDate);
        /// <summary>
        /// 根据房型Id获得HotelDetailModel实体
        /// </summary>
        /// <param name="roomId">房型Id</param>
        /// <param name="startDate">入住日期</param>
        /// <param name="endDate">离店日期</param>
        /// <returns>HotelDetailModel</returns>
        HotelDetailModel GetHotelDetailByRoomId(int? roomId, string startDate, string endDate);
        /// <summary>
        /// 根据RoomId,起始日期.终止日期查询配额和价格 
        /// </summary>
        /// <param name="startDate">起始日期</param>
        /// <param name="endDate">终止日期</param>
        /// <param name="roomId">房型Id</param>
        /// <returns>返回字符串类型的集合;roomId,日期,渠道类型,id </returns>
        IList<string[]> AddRoomQuotaAndPriceToHotelDetail(DateTime startDate, DateTime endDate, int? roomId);
        /// <summary>
        /// 获得优惠信息和退改政策
        /// </summary>
        /// <param name="roomId">房型Id</param>
        /// <returns></returns>
        IList<string[]> AddYouHuiToHotelDetail(int? roomId);
         /// <summary>
        /// 获得酒店附属服务
        /// </summary>
        /// <param name="hotelId">酒店ID</param>
        /// <returns>返回附属服务集合</returns>
        IList<HotelServiceItemModel> GetHotelServiceItemListByHotelId(int? hotelId);
        /// <summary>
        /// 获得酒店设施服务
        /// </summary>
        /// <param name="hotelId">酒店ID</param>
        /// <returns>返回设施服务集合</returns>
        IList<HotelFacilityModel> GetHotelFacilityListByHotelId(int? hotelId); 
        /// <summary>
        /// 获得交通信息
        /// </summary>
        /// <param name="hotelId">酒店ID</param>
        /// <returns>返回交通信息实体</returns>
        HotelTrafficInfoModel GetHotelTrafficInfoByHotelId(int? hotelId);
        /// <summary>
        /// 得到Visa信息
        /// </summary>
        /// <param name="hotelId">酒店ID</param>
        /// <returns>返回Visa实体</returns>
        IList<HotelVisaModel> GetHotelVisaListByHotelId(int? hotelId);
        /// <summary>
        /// 获得酒店图片
        /// </summary>
        /// <param name="hotelId">酒店ID</param>
        /// <returns>返回图片实体</returns>
        IList<PictureModel> GetHotelPictureByHotelId(int? hotelId);
        /// <summary>
        /// 根据房型Id得到HotelDetail
        /// </summary>
        /// <param name="roomId">房间Id</param>
        /// <param name="startDate">入住日期</param>
        /// <param name="endDate">离店日期</param>
        /// <returns>HotelDetail实体</returns>
        HotelDetailModel GetHotelDetailByRoomId(int roomId, int? moveCount, string startDate, string endDate);
    }
}
