/*
 * Adds an overload of GetAll that filters a repository with a plain delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.Persistence
{
    /// <summary>
    /// IRepository的查询扩展
    /// </summary>
    public static class RepositoryExtensions
    {
        /// <summary>
        /// 按条件筛选记录(条件在内存中求值)
        /// </summary>
        public static IEnumerable<T> GetAll<T>(this IRepository<T> repository, Func<T, bool> predicate) where T : class
        {
            // AsEnumerable makes Where run in memory, so every row of GetAll is read before the
            // predicate is applied.
            return repository.GetAll().AsEnumerable().Where(predicate);
        }
    }
}
