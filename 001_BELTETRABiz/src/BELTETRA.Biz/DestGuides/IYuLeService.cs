using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 娱乐服务接口
    /// </summary>
    public interface IYuLeService : IBaseService<YuLeModel, int>,IOnLineYuLeService
    {
        /// <summary>
        /// 获取娱乐分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>娱乐列表</returns>
        PagedList<YuLeModel> GetPagedYuLeList(YuLeQModel qModel);

        /// <summary>
        /// 根据ID获取一个娱乐
        /// </summary>
        /// <param name="id">娱乐ID</param>
        /// <returns>娱乐</returns>
        YuLeModel GetYuLeById(int id);

        /// <summary>
        /// 添加娱乐
        /// </summary>
        /// <param name="yuLeModel">娱乐实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddYuLe(YuLeModel yuLeModel);

        /// <summary>
        /// 更新娱乐信息
        /// </summary>
        /// <param name="yuLeModel">娱乐实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateYuLe(YuLeModel yuLeModel);

        /// <summary>
        /// 检查娱乐名称是否已存在（排除此记录）
        /// </summary>
        /// <param name="value">娱乐名称</param>
        /// <returns>是否存在</returns>
        bool CheckYuLeNameIsExists(string value, string code);

        /// <summary>
        /// 检查是否已完成娱乐的录入
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        bool InCompleteTip(DestQModel qModel);

        /// <summary>
        /// Has the same (value, code) shape as CheckYuLeNameIsExists, whose documentation says the
        /// current record is excluded. The value checked here is a phone number instead of a name.
        /// </summary>
        bool CheckYuLeTelIsExists(string value, string code);

        /// <summary>
        /// Sets the status flag for the given id.
        /// </summary>
        int MarkYuLeIsValid(int id, int isValid);
    }

}
