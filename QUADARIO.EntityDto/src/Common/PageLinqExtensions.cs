/*
 * Pages an IQueryable by clamping the page index to at least 1, counting every row, then skipping
 * (pageIndex - 1) * pageSize rows and taking pageSize, and wraps the page and the count in a
 * PagedList.
 */
using System.Linq;

namespace QUADARIO.EntityDto.Common
{
    public static class PageLinqExtensions
    {
        /// <summary>
        /// Linq分页
        /// </summary>
        public static PagedList<T> ToPagedList<T>(this IQueryable<T> query, int pageIndex, int pageSize)
        {
            // A page index of 0 or below is treated as the first page, so the skip count is never
            // negative.
            if (pageIndex < 1) pageIndex = 1;
            //计算显示数据起始位置
            int SkipNo = (pageIndex - 1) * pageSize;
            //计算总数
            int TotalCount = query.Count();
            //分页
            var TakeElems = query.Skip(SkipNo).Take(pageSize);
            // Count() runs one query; the Skip/Take query is deferred and runs a second time when
            // the PagedList constructor copies it. For example, page 3 with size 10 skips 20 rows.
            return new PagedList<T>(TakeElems, pageIndex, pageSize, TotalCount);
        }
    }
}
