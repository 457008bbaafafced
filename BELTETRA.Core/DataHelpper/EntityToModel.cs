using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.Core.DataHelpper
{
    /// <summary>
    /// 实体到模型的转换
    /// </summary>
    public static class EntityToModel
    {
        /// <summary>
        /// 查询结果逐项映射为模型列表(model只表明模型类型)
        /// </summary>
        public static IList<TModel> ToModelList<TEntity, TModel>(IQueryable<TEntity> source, TModel model) where TModel : class, new()
        {
            return source.ToModelList(model);
        }
    }
}
