namespace BrareTra.RALNOTEC.ClientServices
{
  using BrareTra.RALNOTEC.Models;
  using System.Collections.Generic;
  using System.IO;
  using System.Threading.Tasks;

  public interface IReleaseWebApiService : IReleaseJobWebApiService, IWebApiService
  {
    Task<APIResult> DeleteJobsForQueueAsync(int queueId);

    Task<APIResult> GetPayloadForJobAsync(string jobIdentifier, Stream destination);

    Task<APIResult<ReleaseQueue>> GetReleaseQueueAsync(int queueId);

    Task<APIResult<List<ReleaseQueue>>> GetReleaseQueuesForUserAsync();
  }
}
