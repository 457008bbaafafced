using System;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 房型 业务操作逻辑的 接口定义
    /// </summary>
    public interface IRoomTypeService : IBaseService<RoomTypeModel, int>
    {
        /// <summary>
        /// 维护酒店房型
        /// </summary>
        /// <param name="RoomTypeModel">房型实体 RoomTypeModel</param>
        /// <returns></returns>
        string AddRoomType(RoomTypeModel RoomTypeModel);

        /// <summary>
        /// 验证酒店房型时 验证当前房型是否存在
        /// </summary>
        /// <param name="HotelDetailModle">房型实体 RoomTypeModel</param>
        /// <returns></returns>
        Boolean CheckDataIsExists(RoomTypeModel HotelDetailModle);
    }
}
