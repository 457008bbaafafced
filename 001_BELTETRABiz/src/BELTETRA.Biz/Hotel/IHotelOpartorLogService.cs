using BELTETRA.Core;
using BELTETRA.Model.Hotel;
using BELTETRA.Persistence;
using BELTETRA.QModel.Hotel;

namespace BELTETRA.Biz.Hotel
{
    /// <summary>
    /// 操作记录服务
    /// </summary>
    public interface IHotelOpartorLogService : IBaseService<HotelOpartorLogModel, int>
    {

        /// <summary>
        /// 增加日志
        /// </summary>
        /// <param name="model"></param>
        void AddLog(HotelOpartorLogModel model);

        /// <summary>
        /// 检索全部
        /// </summary>
        /// <param name="qmodel"></param>
        /// <returns></returns>
        PagedList<HotelOpartorLogQModel> GetAllByCondition(HotelOpartorLogQModel qmodel);
    }
}
