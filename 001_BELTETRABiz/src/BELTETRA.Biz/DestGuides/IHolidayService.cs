using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 节假日服务接口
    /// </summary>
    public interface IHolidayService : IBaseService<HolidayModel, int>
    {
        /// <summary>
        /// 获取节假日分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>节假日列表</returns>
        PagedList<HolidayModel> GetPagedHolidayList(HolidayQModel qModel);

        /// <summary>
        /// 根据ID获取一个节假日
        /// </summary>
        /// <param name="id">节假日ID</param>
        /// <returns>节假日</returns>
        HolidayModel GetHolidayById(int id);

        /// <summary>
        /// 添加节假日
        /// </summary>
        /// <param name="holidayModel">节假日实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddHoliday(HolidayModel holidayModel);

        /// <summary>
        /// 更新节假日信息
        /// </summary>
        /// <param name="holidayModel">节假日实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateHoliday(HolidayModel holidayModel);

        /// <summary>
        /// 检查是否已完成节假日的录入
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        bool InCompleteTip(DestQModel qModel);

        /// <summary>
        /// Looks up by area code, like the AreaCode lookups of the sibling guide services, while
        /// GetHolidayById looks up by numeric id. Both lookups exist on this service.
        /// </summary>
        HolidayModel GetHolidayByAreaCode(string areaCode);
    }
}
