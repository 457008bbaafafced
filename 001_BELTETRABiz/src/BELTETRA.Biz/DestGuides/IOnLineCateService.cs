using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 目的地玩乐分类服务接口
    /// </summary>
    public interface IOnLineCateService
    {
        /// <summary>
        /// 获取目的地玩乐分类分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>目的地玩乐分类列表</returns>
        PagedList<CateModel> GetDestCatePagedList(CateQModel qModel);
    }
}
