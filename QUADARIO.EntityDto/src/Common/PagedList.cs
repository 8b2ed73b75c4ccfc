/*
 * Holds one page of items together with its 1-based page index, page size and total row count. The
 * page count and the previous/next flags are derived from those three values each time they are
 * read.
 */
using System;
using System.Collections.Generic;

namespace QUADARIO.EntityDto.Common
{
    [Serializable]
    public class PagedList<T> : IPagedList<T>
    {
        public PagedList()
        {
            Data = new List<T>();
            PageIndex = 1;
            PageSize = 20;
            TotalCount = 0;
        }

        public PagedList(IEnumerable<T> source, int pageIndex, int pageSize, int totalCount)
            : this()
        {
            TotalCount = totalCount;
            PageSize = pageSize;
            PageIndex = pageIndex;

            Data = Data ?? new List<T>();

            if (source != null)
            {
                // AddRange enumerates the source here, so a deferred query is executed at
                // construction. A null source leaves an empty list.
                Data.AddRange(source);
            }
        }

        public int PageIndex { get; private set; }

        public int PageSize { get; private set; }

        public int TotalCount { get; private set; }

        public int TotalPages
        {
            get
            {
                // A page size of 0 or below yields 0 pages instead of dividing by zero.
                if (PageSize < 1) return 0;
                // This is a ceiling division. For example, 45 rows at 20 per page gives 45 % 20 =
                // 5, so the result is 45 / 20 + 1 = 3 pages.
                return TotalCount % PageSize == 0 ? TotalCount / PageSize : TotalCount / PageSize + 1;
            }
        }
        public List<T> Data { get; set; }

        #region 分页状态
        public bool HasPreviousPage
        {
            get
            {
                return PageIndex > 1;
            }
        }

        public bool HasNextPage
        {
            get
            {
                // With no rows, TotalPages is 0, so this is false even on page 1.
                return PageIndex < TotalPages;
            }
        }
        #endregion
    }
}
