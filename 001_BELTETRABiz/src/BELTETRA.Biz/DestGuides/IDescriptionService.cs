using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 说明服务接口
    /// </summary>
    public interface IDescriptionService : IBaseService<DescriptionModel, int>
    {
        /// <summary>
        /// 根据区域CODE获取描述对象
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        DescriptionModel GetDescriptionByAreaCode(string areaCode);

        /// <summary>
        /// 添加描述
        /// </summary>
        /// <param name="descriptionModel">描述实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddDescription(DescriptionModel descriptionModel);

        /// <summary>
        /// 更新描述信息
        /// </summary>
        /// <param name="descriptionModel">描述实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateDescription(DescriptionModel descriptionModel);

        /// <summary>
        /// 检查是否已完成描述的录入
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        bool InCompleteTip(DestQModel qModel);
    }
}
