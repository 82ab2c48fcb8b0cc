/*
 * Filters for a spool printer search, bundled with the paging info to apply.
 */
using BrareTra.RALNOTEC.Models;
namespace BrareTra.RALNOTEC.ClientServices
{
    public class SpoolPrinterSearchCriteria
    {
        public string SearchString { get; set; }
        public bool SharedOnly { get; set; }
        public int QueueServerId { get; set; }
        public bool ExcludeQueues { get; set; }
        /// <summary>
        /// Starts non-null, so callers can set paging fields without creating it first.
        /// </summary>
        public PagingInfo PagingInfo { get; set; } = new PagingInfo();
    }
}
