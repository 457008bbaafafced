using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 贴士服务接口
    /// </summary>
    public interface ITipsService : IBaseService<TipsModel, int>
    {
        /// <summary>
        /// 获取贴士分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>贴士列表</returns>
        PagedList<TipsModel> GetPagedTipsList(TipsQModel qModel);

        /// <summary>
        /// 根据ID获取一个贴士
        /// </summary>
        /// <param name="id">贴士ID</param>
        /// <returns>贴士</returns>
        TipsModel GetTipsById(int id);

        /// <summary>
        /// 添加贴士
        /// </summary>
        /// <param name="tipsModel">贴士实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddTips(TipsModel tipsModel);

        /// <summary>
        /// 更新贴士信息
        /// </summary>
        /// <param name="tipsModel">贴士实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateTips(TipsModel tipsModel);

        /// <summary>
        /// 根据ID删除一个贴士信息
        /// </summary>
        /// <param name="id">贴士ID</param>
        /// <returns>受影响的行数</returns>
        int DeleteTips(int id);

        /// <summary>
        /// 检查是否已完成贴士的录入
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        bool InCompleteTip(DestQModel qModel);
        /// <summary>
        /// Takes the same id and status pair as the Mark methods of the sibling services. Tips also
        /// have DeleteTips, so changing the status and removing the row are separate calls.
        /// </summary>
        int MarkTipsIsValid(int id, int isValid);
    }
}
