using System.Collections.Generic;
namespace BrareTra.RALNOTEC.ClientServices
{
    public class SpoolPrinterSearchResult
    {
        public int TotalResultCount { get; set; }
        public List<SpoolPrinter> PageResults { get; set; }
    }
}
