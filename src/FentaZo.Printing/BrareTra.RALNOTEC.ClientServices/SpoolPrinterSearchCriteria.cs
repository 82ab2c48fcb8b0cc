using BrareTra.RALNOTEC.Models;
namespace BrareTra.RALNOTEC.ClientServices
{
    public class SpoolPrinterSearchCriteria
    {
        public string SearchString { get; set; }
        public bool SharedOnly { get; set; }
        public int QueueServerId { get; set; }
        public bool ExcludeQueues { get; set; }
        public PagingInfo PagingInfo { get; set; } = new PagingInfo();
        public string SortColumn { get { return PagingInfo.SortColumn; } set { PagingInfo.SortColumn = value; } }
        public string SortOrder { get { return PagingInfo.SortDirection; } set { PagingInfo.SortDirection = value; } }
        public int Page { get { return PagingInfo.PageIndex; } set { PagingInfo.PageIndex = value; } }
        public int PageSize { get { return PagingInfo.PageSize; } set { PagingInfo.PageSize = value; } }
    }
}
