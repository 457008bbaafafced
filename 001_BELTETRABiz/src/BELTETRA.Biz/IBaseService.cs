using System.Collections.Generic;

namespace BELTETRA.Biz
{
    /// <summary>
    /// 业务逻辑服务基础接口
    /// </summary>
    /// <typeparam name="TModel"></typeparam>
    /// <typeparam name="TKey"></typeparam>
    public interface IBaseService<TModel, TKey> where TModel : class, new()
    {
        /// <summary>
        /// 通过ID获取单个对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        TModel GetById(TKey id);

        /// <summary>
        /// 增加单个对象实体
        /// </summary>
        /// <param name="model"></param>
        void Add(TModel model);

        /// <summary>
        /// 修改一个对象实体
        /// </summary>
        /// <param name="model"></param>
        /// <param name="id"></param>
        void Update(TModel model, TKey id);

        /// <summary>
        /// Marked obsolete, so every call draws a compiler warning. BaseService always throws
        /// NotSupportedException here; add items one at a time with Add.
        /// </summary>
        [global::System.Obsolete]
        void AddBatch(List<TModel> models);

        /// <summary>
        /// 根据ID删除对象实体
        /// </summary>
        /// <param name="id"></param>
        void Delete(TKey id);

        /// <summary>
        /// 获得所有对象实体集合
        /// </summary>
        /// <returns></returns>
        IList<TModel> GetAll();
    }
}
