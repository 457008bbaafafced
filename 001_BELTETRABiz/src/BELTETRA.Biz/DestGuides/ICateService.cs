using BELTETRA.Core;
using BELTETRA.Model.DestGuides;
using BELTETRA.QModel.DestGuides;

namespace BELTETRA.Biz.DestGuides
{
    /// <summary>
    /// 分类服务接口
    /// </summary>
    public interface ICateService:IBaseService<CateModel,int>,IOnLineCateService
    {
        /// <summary>
        /// 获取分类分页列表
        /// </summary>
        /// <param name="qModel">条件</param>
        /// <returns>分类列表</returns>
        PagedList<CateModel> GetPagedCateList(CateQModel qModel);

        /// <summary>
        /// 根据ID获取一个分类
        /// </summary>
        /// <param name="id">分类ID</param>
        /// <returns>分类</returns>
        CateModel GetCateById(int id);

        /// <summary>
        /// 添加分类
        /// </summary>
        /// <param name="cateModel">分类实体</param>
        /// <returns>新记录的标识ID</returns>
        int AddCate(CateModel cateModel);

        /// <summary>
        /// 更新分类信息
        /// </summary>
        /// <param name="cateModel">分类实体</param>
        /// <returns>受影响的行数</returns>
        int UpdateCate(CateModel cateModel);

        /// <summary>
        /// 设置分类数据状态
        /// </summary>
        /// <param name="id">分类ID</param>
        /// <param name="isValid">数据状态</param>
        /// <returns>受影响的行数</returns>
        int MarkCateIsValid(int id,int isValid);

        /// <summary>
        /// 检查分类名称是否已存在（排除此记录）
        /// </summary>
        /// <param name="value">分类名称</param>
        /// <returns>是否存在</returns>
        bool CheckCateNameIsExists(string value, string code);

        /// <summary>
        /// 检查是否已完成分类的录入
        /// </summary>
        /// <param name="qModel"></param>
        /// <returns></returns>
        bool InCompleteTip(DestQModel qModel);
    }
}
