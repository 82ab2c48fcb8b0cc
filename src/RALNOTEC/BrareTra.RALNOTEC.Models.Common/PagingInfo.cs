using System.Collections.Generic;

namespace BrareTra.RALNOTEC.Models
{
    public class PagingInfo
    {
        public PagingInfo()
        {

        }

        public int PageCount(int totalItemCount)
        {
            return default;
        }

        public void CopyPagingFrom(PagingInfo info)
        {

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
            pageCount = default;
            return default;
        }

        #endregion
    }
}
