/*
 * Maps a sequence of entities to models by passing a new empty list to ToMapList and returning it;
 * the model argument only fixes TModel for type inference.
 */
using System.Collections.Generic;

namespace BELTETRA.Core.Tools
{
    /// <summary>
    /// 实体集合到模型集合的映射
    /// </summary>
    public static class EntityToModel
    {
        /// <summary>
        /// 把每个实体映射为一个新的TModel;model参数只用来指明模型类型
        /// </summary>
        public static List<TModel> ToModelList<TEntity, TModel>(this IEnumerable<TEntity> source, TModel model) where TModel : class, new()
        {
            var list = new List<TModel>();
            source.ToMapList(list);
            return list;
        }
    }
}
