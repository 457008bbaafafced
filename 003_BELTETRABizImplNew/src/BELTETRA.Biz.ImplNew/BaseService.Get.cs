using System;
using System.Linq.Expressions;

namespace BELTETRA.Biz
{
    public partial class BaseService<TEntity>
    {
        /// <summary>
        /// 按条件取一条记录,没有时返回null
        /// </summary>
        protected TEntity Get(Expression<Func<TEntity, bool>> predicate)
        {
            return _session.Get(predicate);
        }
    }
}
