/*
 * One page of spool printer search results, together with the sort, page, page size and search
 * string that produced it, plus a total count across all pages.
 */
using System.Collections.Generic;
namespace BrareTra.RALNOTEC.ClientServices
{
    public class SpoolPrinterSearchResult
    {
        /// <summary>
        /// Leaves every property at its default: null list and strings, zero numbers.
        /// </summary>
        public SpoolPrinterSearchResult()
        {
        }
        /// <summary>
        /// Does not set TotalResultCount, which stays 0 until it is assigned separately.
        /// </summary>
        public SpoolPrinterSearchResult(List<SpoolPrinterBasic> pageResults, string sortColumn, string sortOrder, int page, int pageSize, string searchString)
        {
            PageResults = pageResults;
            SortColumn = sortColumn;
            SortOrder = sortOrder;
            Page = page;
            PageSize = pageSize;
            SearchString = searchString;
        }
        public int TotalResultCount { get; set; }
        public List<SpoolPrinterBasic> PageResults { get; set; }
        public string SortColumn { get; set; }
        public string SortOrder { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string SearchString { get; set; }
    }
}
