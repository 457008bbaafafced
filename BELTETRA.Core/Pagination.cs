/*
 * Extension methods that build a PagedList: the total count is taken first, then the requested
 * slice is fetched, on an IQueryable or an IEnumerable wrapped as one.
 */
using System.Collections.Generic;
using System.Linq;

namespace BELTETRA.Core
{
    /// <summary>
    /// 分页扩展
    /// </summary>
    public static class Pagination
    {
        /// <summary>
        /// 取第pageIndex页(从1开始),每页pageSize条;查询在数据库中分页
        /// </summary>
        public static PagedList<T> ToPagedList<T>(this IQueryable<T> source, int pageIndex, int pageSize)
        {
            // Page numbers below 1 are treated as page 1; a page past the end gives an empty list
            // but keeps the real total.
            if (pageIndex < 1)
                pageIndex = 1;
            int total = source.Count();
            // Example: page 3 with size 10 skips 20 items and takes 10. For IQueryable sources the
            // count and the slice run as two separate queries.
            return new PagedList<T>(source.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList(), pageIndex, pageSize, total);
        }

        /// <summary>
        /// 取第pageIndex页(从1开始),每页10条(分页设置的默认条数)
        /// </summary>
        public static PagedList<T> ToPagedList<T>(this IQueryable<T> source, int pageIndex)
        {
            return source.ToPagedList(pageIndex, 10);
        }

        /// <summary>
        /// 取第pageIndex页(从1开始),每页pageSize条
        /// </summary>
        public static PagedList<T> ToPagedList<T>(this IEnumerable<T> source, int pageIndex, int pageSize)
        {
            // AsQueryable runs in memory, so Count walks the whole sequence before the slice is
            // taken.
            return source.AsQueryable().ToPagedList(pageIndex, pageSize);
        }
    }
}
