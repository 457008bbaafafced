using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 目的地玩乐特产服务接口
    /// </summary>
    public interface IOnLineTeChanService
    {
        /// <summary>
        /// 获取目的地玩乐特产分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>目的地玩乐特产列表</returns>
        PagedList<TeChanModel> GetDestTeChanPagedList(TeChanQModel qModel);
    }
}
