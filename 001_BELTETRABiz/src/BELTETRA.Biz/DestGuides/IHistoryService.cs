using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 历史服务接口
    /// </summary>
    public interface IHistoryService : IBaseService<HistoryModel, int>
    {
        /// <summary>
        /// 根据区域CODE获取历史对象
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        HistoryModel GetHistoryByAreaCode(string areaCode);

        /// <summary>
        /// 添加历史
        /// </summary>
        /// <param name="historyModel">历史实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddHistory(HistoryModel historyModel);

        /// <summary>
        /// 更新历史信息
        /// </summary>
        /// <param name="historyModel">历史实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateHistory(HistoryModel historyModel);

        /// <summary>
        /// 检查是否已完成历史的录入
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        bool InCompleteTip(DestQModel qModel);
    }
}
