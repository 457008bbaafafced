using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 特产服务接口
    /// </summary>
    public interface ITeChanService : IBaseService<TeChanModel, int>,IOnLineTeChanService
    {
        /// <summary>
        /// 获取特产分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>特产列表</returns>
        PagedList<TeChanModel> GetPagedTeChanList(TeChanQModel qModel);

        /// <summary>
        /// 根据ID获取一个特产
        /// </summary>
        /// <param name="id">特产ID</param>
        /// <returns>特产</returns>
        TeChanModel GetTeChanById(int id);

        /// <summary>
        /// 添加特产
        /// </summary>
        /// <param name="teChanModel">特产实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddTeChan(TeChanModel teChanModel);

        /// <summary>
        /// 更新特产信息
        /// </summary>
        /// <param name="teChanModel">特产实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateTeChan(TeChanModel teChanModel);

        /// <summary>
        /// 设置特产数据状态
        /// </summary>
        /// <param name="id">特产ID</param>
        /// <param name="isValid">数据状态</param>
        /// <returns>受影响的行数</returns>
        int MarkTeChanIsValid(int id,int isValid);

        /// <summary>
        /// 检查特产名称是否已存在（排除此记录）
        /// </summary>
        /// <param name="value">特产名称</param>
        /// <returns>是否存在</returns>
        bool CheckTeChanNameIsExists(string value, string code);

        /// <summary>
        /// 检查是否已完成特产的录入
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        bool InCompleteTip(DestQModel qModel);

    }
}
