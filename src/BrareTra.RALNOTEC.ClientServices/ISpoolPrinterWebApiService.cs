using BrareTra.RALNOTEC.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
  public interface ISpoolPrinterWebApiService : IWebApiService
  {
    Task<APIResult<SpoolPrinter>> GetPrinterInfoAsync(string spoolPrinterName);

    Task<APIResult<List<SpoolPrinter>>> GetPrintersAsync();

    Task<APIResult<SpoolPrinterSearchResult>> SearchPrintersAsync(
      SpoolPrinterSearchCriteria critera);
  }
}
