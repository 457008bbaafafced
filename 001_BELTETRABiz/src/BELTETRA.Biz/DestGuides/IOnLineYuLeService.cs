using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 目的地玩乐娱乐服务接口
    /// </summary>
    public interface IOnLineYuLeService
    {
        /// <summary>
        /// 获取目的地玩乐娱乐分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>目的地玩乐娱乐列表</returns>
        PagedList<YuLeModel> GetDestYuLePagedList(YuLeQModel qModel);
    }
}
