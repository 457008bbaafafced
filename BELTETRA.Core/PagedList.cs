/*
 * A List<T> holding one page of items plus its paging numbers; PageIndex and TotalCount are
 * read-only aliases for CurrentPageIndex and TotalItemCount.
 */
using System.Collections.Generic;

namespace BELTETRA.Core
{
    /// <summary>
    /// 分页列表:当前页的数据及分页信息
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PagedList<T> : List<T>
    {
        public PagedList()
        {
        }

        /// <summary>
        /// The page numbers are stored as given, without checking them against the number of items.
        /// </summary>
        public PagedList(IEnumerable<T> items, int pageIndex, int pageSize, int totalItemCount)
            : base(items)
        {
            CurrentPageIndex = pageIndex;
            PageSize = pageSize;
            TotalItemCount = totalItemCount;
        }

        /// <summary>
        /// 当前页码(从1开始)
        /// </summary>
        public int CurrentPageIndex { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 总条数
        /// </summary>
        public int TotalItemCount { get; set; }

        /// <summary>
        /// 当前页码(CurrentPageIndex)
        /// </summary>
        public int PageIndex { get { return CurrentPageIndex; } }

        /// <summary>
        /// 总条数(TotalItemCount)
        /// </summary>
        public int TotalCount { get { return TotalItemCount; } }
    }
}
