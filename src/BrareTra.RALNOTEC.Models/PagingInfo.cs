/*
 * Holds page and sort settings and cuts an in-memory list down to the requested page. A page size
 * of zero or less means no paging: the whole list counts as one page, or no pages when it is
 * empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace BrareTra.RALNOTEC.Models
{
    public class PagingInfo
    {
        public PagingInfo()
        {

        }

        public int PageCount(int totalItemCount)
        {
            if (this.PageSize <= 0)
                return totalItemCount > 0 ? 1 : 0;
            // Rounds up by integer division, so 25 items at size 10 give (25+9)/10 = 3 pages.
            return (totalItemCount + this.PageSize - 1) / this.PageSize;
        }

        public void CopyPagingFrom(PagingInfo info)
        {
            this.PageIndex = info.PageIndex;
            this.PageSize = info.PageSize;
            this.SortColumn = info.SortColumn;
            // The sort settings are carried along but are not applied anywhere in this class.
            this.SortDirection = info.SortDirection;
        }

        #region Properties

        public int PageIndex { get; set; }

        public int PageSize { get; set; }

        public string SortColumn { get; set; }

        public string SortDirection { get; set; }

        #endregion

        #region Consumers

        public IEnumerable<T> PageFromList<T>(IEnumerable<T> fullList, out int pageCount)
        {
            List<T> items = fullList.ToList();
            pageCount = this.PageCount(items.Count);
            if (this.PageSize <= 0)
                return items;
            // PageIndex is zero-based, and an index past the end returns an empty page.
            return items.Skip(this.PageIndex * this.PageSize).Take(this.PageSize).ToList();
        }

        #endregion
    }
}
