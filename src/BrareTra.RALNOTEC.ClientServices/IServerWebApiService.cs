using BrareTra.RALNOTEC.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrareTra.RALNOTEC.ClientServices
{
  public interface IServerWebApiService : IWebApiService
  {
    Task<APIResult> PingAsync();

    Task<APIResult<ServerInfo>> GetInfoAsync();

    Task<APIResult> CanAccessJobsAsync(string jobPath);

    Task<APIResult<ServerStatistics>> GetStatisticsAsync();

    Task<APIResult> RefreshReadersAsync();

    Task<APIResult> RefreshSpoolMonitorAsync();

    Task<APIResult> RefreshServerAsync();

    Task<APIResult> RefreshLicensingAsync();

    Task<APIResult<List<QueueStatus>>> GetQueuesStatus();
  }
}
