using System;
using System.Linq;
using System.Linq.Expressions;

namespace BELTETRA.Persistence
{
    /// <summary>
    /// IRepository的查询扩展
    /// </summary>
    public static class RepositoryExtensions
    {
        /// <summary>
        /// 按条件查询记录
        /// </summary>
        public static IQueryable<T> GetAll<T>(this IRepository<T> repository, Expression<Func<T, bool>> predicate) where T : class
        {
            return repository.GetAll().Where(predicate);
        }
    }
}
