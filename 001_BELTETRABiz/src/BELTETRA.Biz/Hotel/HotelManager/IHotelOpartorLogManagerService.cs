using System.Collections.Generic;
using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.QModel.Hotel;
namespace BELTETRA.Biz.Hotel.HotelManager
{
    /// <summary>
    /// 操作日志业务逻辑接口定义
    /// </summary>
    public interface IHotelOpartorLogManagerService : IBaseService<HotelOpartorLogModel, int>
    {
        /// <summary>
        /// 分页查询方法
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        PagedList<BELTETRA.QModel.Hotel.HotelOpartorLogQModel> Query(BELTETRA.QModel.Hotel.HotelOpartorLogQModel qmodel);

        /// <summary>
        /// 获取酒店集合
        /// </summary>
        /// <returns></returns>
         IList<HotelModel> GetHotelList();
    }
}
