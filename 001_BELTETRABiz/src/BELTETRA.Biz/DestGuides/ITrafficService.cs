using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 交通服务接口
    /// </summary>
    public interface ITrafficService : IBaseService<TrafficModel, int>
    {
        /// <summary>
        /// 根据区域CODE获取交通对象
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        TrafficModel GetTrafficByAreaCode(string areaCode);

        /// <summary>
        /// 添加交通
        /// </summary>
        /// <param name="trafficModel">交通实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddTraffic(TrafficModel trafficModel);

        /// <summary>
        /// 更新交通信息
        /// </summary>
        /// <param name="trafficModel">交通实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateTraffic(TrafficModel trafficModel);

        /// <summary>
        /// 检查是否已完成交通的录入
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        bool InCompleteTip(DestQModel qModel);
    }
}
